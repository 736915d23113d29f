using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
	/// <summary>
	/// Class containing the items for configuring the printing allowed level.
	/// </summary>
	public class ScanPrintingAllowedLevelSetting
	{
		private ScanPrintingAllowedLevelType m_Default;

		/// <summary>
		/// Indicates the default ScanPrintingAllowedLevelType.
		/// </summary>
		public ScanPrintingAllowedLevelType Default
		{
			get { return m_Default; }
			set { m_Default = value; }
		}
	}
}
