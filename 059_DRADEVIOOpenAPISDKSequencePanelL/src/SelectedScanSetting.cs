namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
	/// <summary>
	/// Class containing the set value of the current scan settings, built by ScanSetting and ChangeScreenScanSetting and read back by their Parse. Every member is created here, so none is null after construction.
	/// </summary>
	public class SelectedScanSetting
	{
		private SelectedScanFileTypeSetting m_FileType = new SelectedScanFileTypeSetting();
		private SelectedScanResolutionSetting m_Resolution = new SelectedScanResolutionSetting();
		private SelectedScanColorSetting m_Color = new SelectedScanColorSetting();
		private SelectedScanSizeSetting m_ScanSize = new SelectedScanSizeSetting();
		private SelectedScanOriginalDirectionSetting m_OriginalDirection = new SelectedScanOriginalDirectionSetting();
		private SelectedScanBindingPositionSetting m_BindingPosition = new SelectedScanBindingPositionSetting();
		private SelectedScanOriginalsSetting m_Originals = new SelectedScanOriginalsSetting();
		private SelectedScanDespeckleSetting m_Despeckle = new SelectedScanDespeckleSetting();
		private SelectedScanBlankPageRemovalSetting m_BlankPageRemoval = new SelectedScanBlankPageRemovalSetting();
		private SelectedScanBookOriginalSetting m_BookOriginal = new SelectedScanBookOriginalSetting();
		private SelectedScanDuplexSetting m_Duplex = new SelectedScanDuplexSetting();
		private SelectedScanOriginalTypeSetting m_OriginalType = new SelectedScanOriginalTypeSetting();
		private SelectedScanBackgroundRemovalSetting m_BackgroundRemoval = new SelectedScanBackgroundRemovalSetting();
		private SelectedScanDensitySetting m_Density = new SelectedScanDensitySetting();
		private SelectedScanSeparateSetting m_SeparateScan = new SelectedScanSeparateSetting();
		private SelectedScanSharpness m_Sharpness = new SelectedScanSharpness();
		private SelectedScanDeleteBlankPageSetting m_DeleteBlankPage = new SelectedScanDeleteBlankPageSetting();

		/// <summary>
		/// Scan file type
		/// </summary>
		public SelectedScanFileTypeSetting FileType
		{
			get { return m_FileType; }
			set { m_FileType = value; }
		}
		/// <summary>
		/// Scan resolution
		/// </summary>
		public SelectedScanResolutionSetting Resolution
		{
			get { return m_Resolution; }
			set { m_Resolution = value; }
		}
		/// <summary>
		/// Scan color
		/// </summary>
		public SelectedScanColorSetting Color
		{
			get { return m_Color; }
			set { m_Color = value; }
		}
		/// <summary>
		/// Scan size
		/// </summary>
		public SelectedScanSizeSetting ScanSize
		{
			get { return m_ScanSize; }
			set { m_ScanSize = value; }
		}
		/// <summary>
		/// Original direction
		/// </summary>
		public SelectedScanOriginalDirectionSetting OriginalDirection
		{
			get { return m_OriginalDirection; }
			set { m_OriginalDirection = value; }
		}
		/// <summary>
		/// Binding position
		/// </summary>
		public SelectedScanBindingPositionSetting BindingPosition
		{
			get { return m_BindingPosition; }
			set { m_BindingPosition = value; }
		}
		/// <summary>
		/// Original special modes
		/// </summary>
		public SelectedScanOriginalsSetting Originals
		{
			get { return m_Originals; }
			set { m_Originals = value; }
		}
		/// <summary>
		/// Despeckle
		/// </summary>
		public SelectedScanDespeckleSetting Despeckle
		{
			get { return m_Despeckle; }
			set { m_Despeckle = value; }
		}
		/// <summary>
		/// Blank page removal
		/// </summary>
		public SelectedScanBlankPageRemovalSetting BlankPageRemoval
		{
			get { return m_BlankPageRemoval; }
			set { m_BlankPageRemoval = value; }
		}
		/// <summary>
		/// Book original
		/// </summary>
		public SelectedScanBookOriginalSetting BookOriginal
		{
			get { return m_BookOriginal; }
			set { m_BookOriginal = value; }
		}
		/// <summary>
		/// Duplex
		/// </summary>
		public SelectedScanDuplexSetting Duplex
		{
			get { return m_Duplex; }
			set { m_Duplex = value; }
		}
		/// <summary>
		/// Original type
		/// </summary>
		public SelectedScanOriginalTypeSetting OriginalType
		{
			get { return m_OriginalType; }
			set { m_OriginalType = value; }
		}
		/// <summary>
		/// Background removal
		/// </summary>
		public SelectedScanBackgroundRemovalSetting BackgroundRemoval
		{
			get { return m_BackgroundRemoval; }
			set { m_BackgroundRemoval = value; }
		}
		/// <summary>
		/// Density
		/// </summary>
		public SelectedScanDensitySetting Density
		{
			get { return m_Density; }
			set { m_Density = value; }
		}
		/// <summary>
		/// Separate scan
		/// </summary>
		public SelectedScanSeparateSetting SeparateScan
		{
			get { return m_SeparateScan; }
			set { m_SeparateScan = value; }
		}
		/// <summary>
		/// Sharpness
		/// </summary>
		public SelectedScanSharpness Sharpness
		{
			get { return m_Sharpness; }
			set { m_Sharpness = value; }
		}
		/// <summary>
		/// Delete blank page
		/// </summary>
		public SelectedScanDeleteBlankPageSetting DeleteBlankPage
		{
			get { return m_DeleteBlankPage; }
			set { m_DeleteBlankPage = value; }
		}
	}
}
