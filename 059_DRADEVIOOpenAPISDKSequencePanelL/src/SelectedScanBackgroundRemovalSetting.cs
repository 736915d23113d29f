using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
	/// <summary>
	/// Class containing the set value of the background removal.
	/// </summary>
	public class SelectedScanBackgroundRemovalSetting
	{
		private ScanBackgroundRemovalType m_Value;
		private int m_ManaulLevel;
		private ScanBackgroundRemovalTypeList m_BackgroundRemovalTypeListValue;

		/// <summary>
		/// Indicates the current ScanBackgroundRemovalType value.
		/// </summary>
		public ScanBackgroundRemovalType Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}
		/// <summary>
		/// Indicates the manual level.
		/// </summary>
		public int ManaulLevel
		{
			get { return m_ManaulLevel; }
			set { m_ManaulLevel = value; }
		}
		/// <summary>
		/// Indicates the current background removal type.
		/// </summary>
		public ScanBackgroundRemovalTypeList BackgroundRemovalTypeListValue
		{
			get { return m_BackgroundRemovalTypeListValue; }
			set { m_BackgroundRemovalTypeListValue = value; }
		}
	}
}
