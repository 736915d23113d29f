using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
	/// <summary>
	/// Class containing the items for configuring the encryption level.
	/// </summary>
	public class ScanEncryptionLevelSetting
	{
		private ScanEncryptionLevelType m_Default;

		/// <summary>
		/// Indicates the default ScanEncryptionLevelType.
		/// </summary>
		public ScanEncryptionLevelType Default
		{
			get { return m_Default; }
			set { m_Default = value; }
		}
	}
}
