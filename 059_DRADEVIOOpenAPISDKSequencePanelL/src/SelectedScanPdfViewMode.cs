using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
	/// <summary>
	/// Class containing the set value of the PDF view mode.
	/// </summary>
	public class SelectedScanPdfViewMode
	{
		private ScanPdfViewModeType m_Value;
		private ScanPdfViewModeType m_ViewMode;

		/// <summary>
		/// Indicates the current ScanPdfViewModeType value.
		/// </summary>
		public ScanPdfViewModeType Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}
		/// <summary>
		/// Indicates the PDF view mode.
		/// </summary>
		public ScanPdfViewModeType ViewMode
		{
			get { return m_ViewMode; }
			set { m_ViewMode = value; }
		}
	}
}
