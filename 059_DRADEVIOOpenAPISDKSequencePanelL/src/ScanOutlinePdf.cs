namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
	/// <summary>
	/// Class containing the outline PDF settings.
	/// </summary>
	public class ScanOutlinePdf
	{
		private bool m_Enable;

		/// <summary>
		/// Indicates whether an outline PDF is made.
		/// </summary>
		public bool Enable
		{
			get { return m_Enable; }
			set { m_Enable = value; }
		}
	}
}
