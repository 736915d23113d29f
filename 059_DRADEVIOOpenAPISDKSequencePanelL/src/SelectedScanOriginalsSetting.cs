namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
	/// <summary>
	/// Class containing the set value of the original special modes.
	/// </summary>
	public class SelectedScanOriginalsSetting
	{
		private ScanOriginalsSettingDetails m_SettingDetails = new ScanOriginalsSettingDetails();

		/// <summary>
		/// Indicates the special original modes.
		/// </summary>
		public ScanOriginalsSettingDetails SettingDetails
		{
			get { return m_SettingDetails; }
			set { m_SettingDetails = value; }
		}
	}
}
