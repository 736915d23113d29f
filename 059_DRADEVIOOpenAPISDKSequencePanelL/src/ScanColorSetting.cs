using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
	/// <summary>
	/// Class containing the items for configuring the Scan Color settings.
	/// </summary>
	public class ScanColorSetting
	{
		private ScanColorType m_Default = ScanColorType.FullColor;

		/// <summary>
		/// Indicates the default ScanColorType.
		/// </summary>
		public ScanColorType Default
		{
			get { return m_Default; }
			set { m_Default = value; }
		}
	}
}
