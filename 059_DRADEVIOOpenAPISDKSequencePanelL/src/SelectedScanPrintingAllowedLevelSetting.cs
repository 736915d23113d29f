using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
	/// <summary>
	/// Class containing the set value of the printing allowed level.
	/// </summary>
	public class SelectedScanPrintingAllowedLevelSetting
	{
		private ScanPrintingAllowedLevelType m_Value;

		/// <summary>
		/// Indicates the current ScanPrintingAllowedLevelType value.
		/// </summary>
		public ScanPrintingAllowedLevelType Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}
	}
}
