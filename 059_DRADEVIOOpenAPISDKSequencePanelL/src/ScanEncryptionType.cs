namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
	/// <summary>
	/// Class containing the encryption password. ScanPdfEncryption and SelectedScanPdfEncryption both hold one; the password is copied as it stands.
	/// </summary>
	public class ScanEncryptionType
	{
		private string m_ScanEncryptionPassword;

		/// <summary>
		/// Indicates the encryption password.
		/// </summary>
		public string ScanEncryptionPassword
		{
			get { return m_ScanEncryptionPassword; }
			set { m_ScanEncryptionPassword = value; }
		}
	}
}
