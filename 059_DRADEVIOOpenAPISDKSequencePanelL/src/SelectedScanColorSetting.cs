using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
	/// <summary>
	/// Class containing the set value of the current Scan Color settings.
	/// </summary>
	public class SelectedScanColorSetting
	{
		/// <summary>
		/// Starts at FullColor even though every ScanColorSelectable flag starts false. The setter
		/// accepts any ScanColorType.
		/// </summary>
		private ScanColorType m_Value = ScanColorType.FullColor;

		/// <summary>
		/// Indicates the current ScanColorType value.
		/// </summary>
		public ScanColorType Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}
	}
}
