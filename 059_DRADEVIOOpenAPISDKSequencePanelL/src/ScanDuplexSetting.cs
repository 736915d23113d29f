using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
	/// <summary>
	/// Class containing the items for configuring the ScanDuplex settings.
	/// </summary>
	public class ScanDuplexSetting
	{
		private ScanDuplexType m_Default = ScanDuplexType.Single;

		/// <summary>
		/// Indicates the default ScanDuplexType.
		/// </summary>
		public ScanDuplexType Default
		{
			get { return m_Default; }
			set { m_Default = value; }
		}
	}
}
