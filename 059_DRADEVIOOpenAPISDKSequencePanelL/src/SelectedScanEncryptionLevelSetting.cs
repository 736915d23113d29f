using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
	/// <summary>
	/// Class containing the set value of the encryption level.
	/// </summary>
	public class SelectedScanEncryptionLevelSetting
	{
		private ScanEncryptionLevelType m_Value;

		/// <summary>
		/// Indicates the current ScanEncryptionLevelType value.
		/// </summary>
		public ScanEncryptionLevelType Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}
	}
}
