using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
	/// <summary>
	/// Class containing the items for configuring the encryption target.
	/// </summary>
	public class ScanEncryptionTarget
	{
		private ScanEncryptionTargetType m_Default;

		/// <summary>
		/// Indicates the default ScanEncryptionTargetType.
		/// </summary>
		public ScanEncryptionTargetType Default
		{
			get { return m_Default; }
			set { m_Default = value; }
		}
	}
}
