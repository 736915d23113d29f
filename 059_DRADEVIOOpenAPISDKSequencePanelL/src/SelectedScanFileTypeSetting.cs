using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
	/// <summary>
	/// Class containing the set value of the current scan file type settings. Starts at PDF, as ScanFileTypeSetting does.
	/// </summary>
	public class SelectedScanFileTypeSetting
	{
		private ScanFileType m_Value = ScanFileType.PDF;
		private bool m_PdfEncryption;
		private SelectedScanPageSetting m_PageSetting = new SelectedScanPageSetting();
		private SelectedScanPdfEncryption m_ScanPdfEncryption = new SelectedScanPdfEncryption();
		private SelectedScanSignature m_Signature = new SelectedScanSignature();
		private SelectedScanOutlinePdf m_OutlinePdf = new SelectedScanOutlinePdf();
		private SelectedScanPdfViewMode m_PdfViewMode = new SelectedScanPdfViewMode();
		private SelectedScanPdfWebOptimization m_PdfWebOptimization = new SelectedScanPdfWebOptimization();
		private SelectedScanSearchablePDF m_SearchablePDF = new SelectedScanSearchablePDF();
		private ScanPDFDocumentProperties m_PDFDocumentProperties = new ScanPDFDocumentProperties();
		private SelectedScanOcr m_Ocr = new SelectedScanOcr();

		/// <summary>
		/// Indicates the current ScanFileType value.
		/// </summary>
		public ScanFileType Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}
		/// <summary>
		/// PDF encryption or not
		/// </summary>
		public bool PdfEncryption
		{
			get { return m_PdfEncryption; }
			set { m_PdfEncryption = value; }
		}
		/// <summary>
		/// Page setting
		/// </summary>
		public SelectedScanPageSetting PageSetting
		{
			get { return m_PageSetting; }
			set { m_PageSetting = value; }
		}
		/// <summary>
		/// PDF encryption settings
		/// </summary>
		public SelectedScanPdfEncryption ScanPdfEncryption
		{
			get { return m_ScanPdfEncryption; }
			set { m_ScanPdfEncryption = value; }
		}
		/// <summary>
		/// Signature
		/// </summary>
		public SelectedScanSignature Signature
		{
			get { return m_Signature; }
			set { m_Signature = value; }
		}
		/// <summary>
		/// Outline PDF
		/// </summary>
		public SelectedScanOutlinePdf OutlinePdf
		{
			get { return m_OutlinePdf; }
			set { m_OutlinePdf = value; }
		}
		/// <summary>
		/// PDF view mode
		/// </summary>
		public SelectedScanPdfViewMode PdfViewMode
		{
			get { return m_PdfViewMode; }
			set { m_PdfViewMode = value; }
		}
		/// <summary>
		/// PDF web optimization
		/// </summary>
		public SelectedScanPdfWebOptimization PdfWebOptimization
		{
			get { return m_PdfWebOptimization; }
			set { m_PdfWebOptimization = value; }
		}
		/// <summary>
		/// Searchable PDF
		/// </summary>
		public SelectedScanSearchablePDF SearchablePDF
		{
			get { return m_SearchablePDF; }
			set { m_SearchablePDF = value; }
		}
		/// <summary>
		/// PDF document properties
		/// </summary>
		public ScanPDFDocumentProperties PDFDocumentProperties
		{
			get { return m_PDFDocumentProperties; }
			set { m_PDFDocumentProperties = value; }
		}
		/// <summary>
		/// OCR
		/// </summary>
		public SelectedScanOcr Ocr
		{
			get { return m_Ocr; }
			set { m_Ocr = value; }
		}
	}
}
