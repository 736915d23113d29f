namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
	/// <summary>
	/// Class containing the PDF encryption settings.
	/// </summary>
	public class ScanPdfEncryption
	{
		private ScanChangePermissionLevel m_ChangePermissionLevel = new ScanChangePermissionLevel();
		private ScanEncryptionLevelSetting m_EncryptionLevelSetting = new ScanEncryptionLevelSetting();
		private ScanEncryptionTarget m_EncryptionTarget = new ScanEncryptionTarget();
		private ScanEncryptionType m_EncryptionType = new ScanEncryptionType();
		private ScanExtraction m_Extraction = new ScanExtraction();
		private ScanPrintingAllowedLevelSetting m_PrintingAllowedLevelSetting = new ScanPrintingAllowedLevelSetting();

		/// <summary>
		/// Indicates the change permission level setting.
		/// </summary>
		public ScanChangePermissionLevel ChangePermissionLevel
		{
			get { return m_ChangePermissionLevel; }
			set { m_ChangePermissionLevel = value; }
		}
		/// <summary>
		/// Indicates the encryption level setting.
		/// </summary>
		public ScanEncryptionLevelSetting EncryptionLevelSetting
		{
			get { return m_EncryptionLevelSetting; }
			set { m_EncryptionLevelSetting = value; }
		}
		/// <summary>
		/// Indicates the encryption target setting.
		/// </summary>
		public ScanEncryptionTarget EncryptionTarget
		{
			get { return m_EncryptionTarget; }
			set { m_EncryptionTarget = value; }
		}
		/// <summary>
		/// Indicates the encryption password.
		/// </summary>
		public ScanEncryptionType EncryptionType
		{
			get { return m_EncryptionType; }
			set { m_EncryptionType = value; }
		}
		/// <summary>
		/// Indicates the extraction setting.
		/// </summary>
		public ScanExtraction Extraction
		{
			get { return m_Extraction; }
			set { m_Extraction = value; }
		}
		/// <summary>
		/// Indicates the printing allowed level setting.
		/// </summary>
		public ScanPrintingAllowedLevelSetting PrintingAllowedLevelSetting
		{
			get { return m_PrintingAllowedLevelSetting; }
			set { m_PrintingAllowedLevelSetting = value; }
		}
	}
}
