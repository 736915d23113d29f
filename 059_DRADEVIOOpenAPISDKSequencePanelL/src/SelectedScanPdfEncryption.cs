/*
 * Holds the PDF encryption choices as six members: change permission level, encryption level,
 * target, type, extraction and printing allowed level. Each field starts with a newly constructed
 * value, so a fresh object already has something in every member before any setter is called. Each
 * property is a plain get and set over its own field, with no checks and no linked updates between
 * members.
 */
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
	/// <summary>
	/// Class containing the set value of the PDF encryption settings.
	/// </summary>
	public class SelectedScanPdfEncryption
	{
		private SelectedScanChangePermissionLevel m_ChangePermissionLevel = new SelectedScanChangePermissionLevel();
		private SelectedScanEncryptionLevelSetting m_EncryptionLevelSetting = new SelectedScanEncryptionLevelSetting();
		private SelectedScanEncryptionTarget m_EncryptionTarget = new SelectedScanEncryptionTarget();
		private ScanEncryptionType m_EncryptionType = new ScanEncryptionType();
		private SelectedScanExtraction m_Extraction = new SelectedScanExtraction();
		private SelectedScanPrintingAllowedLevelSetting m_PrintingAllowedLevelSetting = new SelectedScanPrintingAllowedLevelSetting();

		/// <summary>
		/// Change permission level
		/// </summary>
		public SelectedScanChangePermissionLevel ChangePermissionLevel
		{
			get { return m_ChangePermissionLevel; }
			// The setter stores whatever it is given without checks, and the getter then returns
			// exactly that value.
			set { m_ChangePermissionLevel = value; }
		}
		/// <summary>
		/// Encryption level
		/// </summary>
		public SelectedScanEncryptionLevelSetting EncryptionLevelSetting
		{
			get { return m_EncryptionLevelSetting; }
			set { m_EncryptionLevelSetting = value; }
		}
		/// <summary>
		/// Encryption target
		/// </summary>
		public SelectedScanEncryptionTarget EncryptionTarget
		{
			get { return m_EncryptionTarget; }
			set { m_EncryptionTarget = value; }
		}
		/// <summary>
		/// Encryption password
		/// </summary>
		public ScanEncryptionType EncryptionType
		{
			get { return m_EncryptionType; }
			set { m_EncryptionType = value; }
		}
		/// <summary>
		/// Extraction
		/// </summary>
		public SelectedScanExtraction Extraction
		{
			get { return m_Extraction; }
			set { m_Extraction = value; }
		}
		/// <summary>
		/// Printing allowed level
		/// </summary>
		public SelectedScanPrintingAllowedLevelSetting PrintingAllowedLevelSetting
		{
			get { return m_PrintingAllowedLevelSetting; }
			// Like the other setters, this one is not checked against EncryptionLevelSetting or
			// any other member.
			set { m_PrintingAllowedLevelSetting = value; }
		}
	}
}
