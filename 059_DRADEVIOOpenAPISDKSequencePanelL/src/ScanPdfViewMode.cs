using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
	/// <summary>
	/// Class containing the PDF view mode settings.
	/// </summary>
	public class ScanPdfViewMode
	{
		private ScanPdfViewModeType m_Default;
		private ScanPdfViewModeType m_PdfViewMode;

		/// <summary>
		/// Indicates the default ScanPdfViewModeType.
		/// </summary>
		public ScanPdfViewModeType Default
		{
			get { return m_Default; }
			set { m_Default = value; }
		}
		/// <summary>
		/// Indicates the PDF view mode.
		/// </summary>
		public ScanPdfViewModeType PdfViewMode
		{
			get { return m_PdfViewMode; }
			set { m_PdfViewMode = value; }
		}
	}
}
