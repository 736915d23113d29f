using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
	/// <summary>
	/// Class containing the items for configuring the background removal.
	/// </summary>
	public class ScanBackgroundRemovalSetting
	{
		private ScanBackgroundRemovalType m_Default;
		private int m_ManaulLevel;
		private ScanBackgroundRemovalTypeSetting m_BackgroundRemovalType = new ScanBackgroundRemovalTypeSetting();

		/// <summary>
		/// Indicates the default ScanBackgroundRemovalType.
		/// </summary>
		public ScanBackgroundRemovalType Default
		{
			get { return m_Default; }
			set { m_Default = value; }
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
		/// Indicates the background removal type setting.
		/// </summary>
		public ScanBackgroundRemovalTypeSetting BackgroundRemovalType
		{
			get { return m_BackgroundRemovalType; }
			set { m_BackgroundRemovalType = value; }
		}
	}
}
