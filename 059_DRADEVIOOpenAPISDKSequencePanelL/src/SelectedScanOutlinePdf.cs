namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
	/// <summary>
	/// Class containing the set value of the outline PDF setting.
	/// </summary>
	public class SelectedScanOutlinePdf
	{
		private bool m_Value;

		/// <summary>
		/// Indicates whether an outline PDF is made.
		/// </summary>
		public bool Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}
	}
}
