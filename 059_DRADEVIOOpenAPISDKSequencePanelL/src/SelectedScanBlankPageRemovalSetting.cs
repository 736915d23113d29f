namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
	/// <summary>
	/// Class containing the set value of the blank page removal.
	/// </summary>
	public class SelectedScanBlankPageRemovalSetting
	{
		private bool m_Value;

		/// <summary>
		/// Value of the blank page removal setting.
		/// </summary>
		public bool Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}
	}
}
