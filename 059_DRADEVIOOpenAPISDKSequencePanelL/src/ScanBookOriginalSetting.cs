using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
	/// <summary>
	/// Class containing the items for configuring the Book Original settings. Its starting values match SelectedScanBookOriginalSetting.
	/// </summary>
	public class ScanBookOriginalSetting
	{
		private bool m_Enable = true;
		private ScanBookOriginalOutputMethodType m_OutputMethod = ScanBookOriginalOutputMethodType.BookSpread;
		private ScanOpeningMethodType m_OpeningMethod = ScanOpeningMethodType.LeftBinding;
		private ScanFrameErase m_FrameErase = new ScanFrameErase();
		private ScanCenterErase m_CenterErase = new ScanCenterErase();

		/// <summary>
		/// Indicates the default value of the Book Original setting.
		/// </summary>
		public bool Enable
		{
			get { return m_Enable; }
			set { m_Enable = value; }
		}
		/// <summary>
		/// Indicates the ScanBookOriginalOutputMethodType value.
		/// </summary>
		public ScanBookOriginalOutputMethodType OutputMethod
		{
			get { return m_OutputMethod; }
			set { m_OutputMethod = value; }
		}
		/// <summary>
		/// Indicates the ScanOpeningMethodType value.
		/// </summary>
		public ScanOpeningMethodType OpeningMethod
		{
			get { return m_OpeningMethod; }
			set { m_OpeningMethod = value; }
		}
		/// <summary>
		/// Indicates the Scan Frame Erase settings.
		/// </summary>
		public ScanFrameErase FrameErase
		{
			get { return m_FrameErase; }
			set { m_FrameErase = value; }
		}
		/// <summary>
		/// Indicates the Scan Center Erase settings.
		/// </summary>
		public ScanCenterErase CenterErase
		{
			get { return m_CenterErase; }
			set { m_CenterErase = value; }
		}
	}
}
