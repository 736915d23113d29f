namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
	/// <summary>
	/// Class containing the items for configuring the blank page removal.
	/// </summary>
	public class ScanBlankPageRemovalSetting
	{
		private bool m_Enable;

		/// <summary>
		/// Indicates the default value of the blank page removal.
		/// </summary>
		public bool Enable
		{
			get { return m_Enable; }
			set { m_Enable = value; }
		}
	}
}
