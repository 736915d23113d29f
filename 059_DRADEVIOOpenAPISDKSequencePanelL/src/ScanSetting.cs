using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
	/// <summary>
	/// Class to define properties relating to scan file type that can be edited by the user.
	/// </summary>
	public class ScanFileTypeSelectable
	{
		#region private variables

		/// <summary>
		/// Each flag says whether that file type may be chosen. All start false, and the only code
		/// here that raises one is the Default setter of ScanFileTypeSetting. That setter never
		/// sets Undefined.
		/// </summary>
		private bool m_Pdf;
		private bool m_CompactPdf;
		private bool m_Jpeg;
		private bool m_Tiff;
		private bool m_Pptx;
		private bool m_Docx;
		private bool m_Xlsx;
		private bool m_Xps;
		private bool m_CompactXps;
		private bool m_Undefined;
		#endregion

		#region public methods

		/// <summary>
		/// Constructor
		/// </summary>
		public ScanFileTypeSelectable()
		{
			this.m_Pdf = false;
			this.m_CompactPdf = false;
			this.m_Jpeg = false;
			this.m_Tiff = false;
			this.m_Pptx = false;
			this.m_Docx = false;
			this.m_Xlsx = false;
			this.m_Xps = false;
			this.m_CompactXps = false;
			this.m_Undefined = false;
		}
		#endregion

		#region public properties

		/// <summary>
		/// PDF
		/// </summary>
		public bool Pdf
		{
			get { return m_Pdf; }
			set { m_Pdf = value; }
		}
		/// <summary>
		/// CompactPDF
		/// </summary>
		public bool CompactPdf
		{
			get { return m_CompactPdf; }
			set { m_CompactPdf = value; }
		}
		/// <summary>
		/// JPEG
		/// </summary>
		public bool Jpeg
		{
			get { return m_Jpeg; }
			set { m_Jpeg = value; }
		}
		/// <summary>
		/// TIFF
		/// </summary>
		public bool Tiff
		{
			get { return m_Tiff; }
			set { m_Tiff = value; }
		}
		/// <summary>
		/// PPTX
		/// </summary>
		public bool PPTX
		{
			get { return m_Pptx; }
			set { m_Pptx = value; }
		}
		/// <summary>
		/// DOCX
		/// </summary>
		public bool Docx
		{
			get { return m_Docx; }
			set { m_Docx = value; }
		}
		/// <summary>
		/// XLSX
		/// </summary>
		public bool Xlsx
		{
			get { return m_Xlsx; }
			set { m_Xlsx = value; }
		}
		/// <summary>
		/// XPS
		/// </summary>
		public bool Xps
		{
			get { return m_Xps; }
			set { m_Xps = value; }
		}
		/// <summary>
		/// CompactXPS
		/// </summary>
		public bool CompactXps
		{
			get { return m_CompactXps; }
			set { m_CompactXps = value; }
		}
		/// <summary>
		/// Unsupported value
		/// </summary>
		public bool Undefined
		{
			get { return m_Undefined; }
			set { m_Undefined = value; }
		}
		#endregion
	}

	/// <summary>
	/// Class to define properties relating to scan file type.
	/// </summary>
	public class ScanFileTypeSetting
	{
		#region private variables

		/// <summary>
		/// Groups the default and selectable file types with the PDF-specific options. Only
		/// Default, PdfEncryption, PageSetting and the PDF option objects reach the snapshot;
		/// AllowEdit, Visible, GrayOut and Selectable do not.
		/// </summary>
		private bool m_AllowEdit;
		private bool m_Visible;
		private ScanFileType m_Default;
		private ScanFileTypeSelectable m_Selectable;
		private ScanPageSetting m_PageSetting;
		private bool m_PdfEncryption;
		private bool m_GrayOut;
		private ScanPdfEncryption m_ScanPdfEncryption;

		private ScanSignature m_Signature;
		private ScanOutlinePdf m_OutlinePdf;
		private ScanPdfViewMode m_PdfViewMode;
		private ScanPdfWebOptimization m_PdfWebOptimization;
		private ScanSearchablePDF m_SearchablePDF;
		private ScanPDFDocumentProperties m_PDFDocumentProperties;
		private ScanOcr m_Ocr;
		#endregion

		#region public methods

		/// <summary>
		/// Constructor
		/// </summary>
		public ScanFileTypeSetting()
		{
			// The constructor writes m_Default straight to the field and bypasses the setter. A
			// new object therefore reports PDF as its default while Selectable.Pdf is still false.
			this.m_AllowEdit = false;
			this.m_Visible = false;
			this.m_Default = ScanFileType.PDF;            
			this.m_Selectable = new ScanFileTypeSelectable();
			this.m_PageSetting = new ScanPageSetting();
			this.m_PdfEncryption = false;
			this.m_GrayOut = false;
			this.m_ScanPdfEncryption = new ScanPdfEncryption();

			this.m_Signature = new ScanSignature();
			this.m_OutlinePdf = new ScanOutlinePdf();
			this.m_PdfViewMode = new ScanPdfViewMode();
			this.m_PdfWebOptimization = new ScanPdfWebOptimization();
			this.m_SearchablePDF = new ScanSearchablePDF();
			this.m_PDFDocumentProperties = new ScanPDFDocumentProperties();
			this.m_Ocr = new ScanOcr();
		}
		#endregion

		#region public properties

		/// <summary>
		/// Allow or deny editing
		/// </summary>
		public bool AllowEdit
		{
			get { return m_AllowEdit;  }
			set { m_AllowEdit = value; }
		}
		/// <summary>
		/// Visible or Invisible
		/// </summary>
		public bool Visible
		{
			get { return m_Visible; }
			set { m_Visible = value; }
		}
		/// <summary>
		/// Default scan file type
		/// </summary>
		public ScanFileType Default
		{
			get { return m_Default; }
			set
			{
				// Setting a default always marks that file type as selectable too, so the default
				// is always among the selectable types. Marks are only ever added here and never
				// cleared, so switching the default from PDF to JPEG leaves both Pdf and Jpeg
				// true.
				switch (value)
				{
					// UNDEFINED is only meant to come back from getters when a newer device
					// reports a type this library lacks. It is rejected before m_Default changes,
					// so the old default and flags stay as they were.
					case ScanFileType.UNDEFINED:
						throw new ArgumentOutOfRangeException(value + " cannot be set. Undefined enum property can be used in getters during the use of higher version MFPs.");
					case ScanFileType.PDF:
						m_Selectable.Pdf = true;
						break;
					case ScanFileType.CompactPDF:
						m_Selectable.CompactPdf = true;
						break;
					case ScanFileType.JPEG:
						m_Selectable.Jpeg = true;
						break;
					case ScanFileType.TIFF:
						m_Selectable.Tiff = true;
						break;
					case ScanFileType.PPTX:
						m_Selectable.PPTX = true;
						break;
					case ScanFileType.DOCX:
						m_Selectable.Docx = true;
						break;
					case ScanFileType.XLSX:
						m_Selectable.Xlsx = true;
						break;
					case ScanFileType.XPS:
						m_Selectable.Xps = true;
						break;
					case ScanFileType.CompactXPS:
						m_Selectable.CompactXps = true;
						break;
				}
				// A value that matches no case is still stored, but it marks no flag.
				m_Default = value;
			}
		}
		/// <summary>
		/// Selectable scan file type
		/// </summary>
		public ScanFileTypeSelectable Selectable
		{
			// The Default setter writes into whatever object is held here, so assign a new
			// Selectable before setting Default. Doing it afterwards drops the flag the default
			// just set. A null here makes a later Default setter throw NullReferenceException for
			// any listed type.
			get { return m_Selectable; }
			set { m_Selectable = value; }
		}
		/// <summary>
		/// Page count to set
		/// </summary>
		public ScanPageSetting PageSetting
		{
			get { return m_PageSetting; }
			set { m_PageSetting = value; }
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
		/// Default or not
		/// </summary>
		public bool GrayOut
		{
			get { return m_GrayOut; }
			set { m_GrayOut = value; }
		}
		/// <summary>
		/// PDF encription - Enable/disable setting and set values
		/// </summary>
		public ScanPdfEncryption ScanPdfEncryption
		{
			get { return m_ScanPdfEncryption; }
			set { m_ScanPdfEncryption = value; }
		}

		/// <summary>
		/// File type setting - Signature
		/// </summary>
		public ScanSignature Signature { get => m_Signature; set => m_Signature = value; }
		/// <summary>
		/// File type setting - Outline PDF Settings
		/// </summary>
		public ScanOutlinePdf OutlinePdf { get => m_OutlinePdf; set => m_OutlinePdf = value; }
		/// <summary>
		/// File type setting - PDF view mode
		/// </summary>
		public ScanPdfViewMode PdfViewMode { get => m_PdfViewMode; set => m_PdfViewMode = value; }
		/// <summary>
		/// File type setting - PDF Web-Optimization
		/// </summary>
		public ScanPdfWebOptimization PdfWebOptimization { get => m_PdfWebOptimization; set => m_PdfWebOptimization = value; }
		/// <summary>
		/// File type setting - Searchable PDF
		/// </summary>
		public ScanSearchablePDF SearchablePDF { get => m_SearchablePDF; set => m_SearchablePDF = value; }
		/// <summary>
		/// File type setting - PDF Document Properties
		/// </summary>
		public ScanPDFDocumentProperties PDFDocumentProperties { get => m_PDFDocumentProperties; set => m_PDFDocumentProperties = value; }
		/// <summary>
		/// File type setting - OCR 
		/// </summary>
		public ScanOcr Ocr { get => m_Ocr; set => m_Ocr = value; }
		#endregion
	}

	/// <summary>
	/// Class to define properties relating to scan resolution that can be edited by the user.
	/// </summary>
	public class ScanResolutionSetting
	{
		#region private variables

		/// <summary>
		/// Follows the same pattern as ScanFileTypeSetting: the Default setter marks the chosen
		/// resolution as selectable and rejects UNDEFINED.
		/// </summary>
		private bool m_AllowEdit;
		private bool m_Visible;
		private ScanResolutionType m_Default;
		private ScanResolutionSelectable m_Selectable;
		private bool m_GrayOut;
		#endregion

		#region public methods

		/// <summary>
		/// Constructor
		/// </summary>
		public ScanResolutionSetting()
		{
			// As with the file type, the field is written directly. Default is Dpi200x100, but
			// Selectable.Dpi200x100 stays false until the setter runs.
			this.m_AllowEdit = false;
			this.m_Visible = false;
			this.m_Default = ScanResolutionType.Dpi200x100;
			this.m_Selectable = new ScanResolutionSelectable();
			this.m_GrayOut = false;
		}
		#endregion

		#region public properties

		/// <summary>
		/// Allow or deny editing
		/// </summary>
		public bool AllowEdit
		{
			get { return m_AllowEdit; }
			set { m_AllowEdit = value; }
		}
		/// <summary>
		/// Visible or Invisible
		/// </summary>
		public bool Visible
		{
			get { return m_Visible; }
			set { m_Visible = value; }
		}
		/// <summary>
		/// Default scan resolution
		/// </summary>
		public ScanResolutionType Default
		{
			get { return m_Default; }
			set
			{ 
				// Marks the chosen resolution selectable before storing it. Earlier marks stay, so
				// choosing Dpi300x300 after Dpi200x100 leaves both true.
				switch (value)
				{
					case ScanResolutionType.UNDEFINED:
						throw new ArgumentOutOfRangeException(value + " cannot be set. Undefined enum property can be used in getters during the use of higher version MFPs.");
					case ScanResolutionType.Dpi200x100:
						m_Selectable.Dpi200x100 = true;
						break;
					case ScanResolutionType.Dpi200x200:
						m_Selectable.Dpi200x200 = true;
						break;
					case ScanResolutionType.Dpi300x300:
						m_Selectable.Dpi300x300 = true;
						break;
					case ScanResolutionType.Dpi400x400:
						m_Selectable.Dpi400x400 = true;
						break;
					case ScanResolutionType.Dpi600x600:
						m_Selectable.Dpi600x600 = true;
						break;
				}
				m_Default = value;
			}
		}
		/// <summary>
		/// Selectable scan resolution
		/// </summary>
		public ScanResolutionSelectable Selectable
		{
			get { return m_Selectable; }
			set { m_Selectable = value; }
		}
		/// <summary>
		/// Default or not
		/// </summary>
		public bool GrayOut
		{
			get { return m_GrayOut; }
			set { m_GrayOut = value; }
		}
		#endregion
	}

	/// <summary>
	/// Class to define scan resolution properties held by scan settings.
	/// </summary>
	public class SelectedScanResolutionSetting
	{
		#region private variables

		/// <summary>
		/// Holds the resolution as carried in the snapshot. Its starting value equals the
		/// ScanResolutionSetting default, so a fresh pair agrees before any copy.
		/// </summary>
		private ScanResolutionType m_Value;
		#endregion

		#region public methods

		/// <summary>
		/// Constructor
		/// </summary>
		public SelectedScanResolutionSetting()
		{
			this.m_Value = ScanResolutionType.Dpi200x100;
		}
		#endregion

		#region public properties

		/// <summary>
		/// Scan resolution
		/// </summary>
		public ScanResolutionType Value
		{
			get { return m_Value; }
			set{ m_Value = value; }
		}
		#endregion
	}

	/// <summary>
	/// Class to define scan setting properties which can be edited by the user.
	/// </summary>
	public class ScanSetting
	{
		#region private variables

		/// <summary>
		/// Each member is created in the constructor, so none is null unless a caller assigns null
		/// through a property. Only ToSelectedScanSetting and Parse move data to and from the
		/// SelectedScanSetting snapshot. The two field lists must stay in step, because a field
		/// added to one but not the other is lost on a round trip.
		/// </summary>
		private bool m_Enabled;
		private ScanFileTypeSetting m_FileType;
		private ScanResolutionSetting m_Resolution;
		private ScanColorSetting m_Color;
		private ScanSizeSetting m_ScanSize;
		private ScanOriginalDirectionSetting m_OriginalDirection;
		private ScanDuplexSetting m_Duplex;
		private ScanBindingPositionSetting m_BindingPosition;
		private ScanOriginalsSetting m_Originals;
		private ScanDespeckleSetting m_Despeckle;
		private ScanBlankPageRemovalSetting m_BlankPageRemoval;
		private ScanBookOriginalSetting m_BookOriginal;
		private ScanOriginalTypeSetting m_OriginalType;
		private ScanBackgroundRemovalSetting m_BackgroundRemoval;
		private ScanDensitySetting m_Density;
		private ScanSeparateSetting m_SeparateScan;
		private ScanSharpness m_Sharpness;
		private ScanDeleteBlankPageSetting m_DeleteBlankPage;
		#endregion

		#region public methods

		/// <summary>
		/// Constructor
		/// </summary>
		public ScanSetting()
		{
			// Enabled is not carried into or out of the snapshot.
			this.m_Enabled = false;
			this.m_FileType = new ScanFileTypeSetting();
			this.m_Resolution = new ScanResolutionSetting();
			this.m_Color = new ScanColorSetting();
			this.m_ScanSize = new ScanSizeSetting();
			this.m_OriginalDirection = new ScanOriginalDirectionSetting();
			this.m_Duplex = new ScanDuplexSetting();
			this.m_BindingPosition = new ScanBindingPositionSetting();
			this.m_Originals = new ScanOriginalsSetting();
			this.m_Despeckle = new ScanDespeckleSetting();
			this.m_BlankPageRemoval = new ScanBlankPageRemovalSetting();
			this.m_BookOriginal = new ScanBookOriginalSetting();
			this.m_OriginalType = new ScanOriginalTypeSetting();
			this.m_BackgroundRemoval = new ScanBackgroundRemovalSetting();
			this.m_Density = new ScanDensitySetting();
			this.m_SeparateScan = new ScanSeparateSetting();
			this.m_Sharpness = new ScanSharpness();
			this.m_DeleteBlankPage = new ScanDeleteBlankPageSetting();
		}
		#endregion

		#region public methods

		/// <summary>
		/// Cast implicitly to SelectedScanSetting class from ScanSetting class.
		/// </summary>
		/// <param name="scanSetting">A ScanSetting class</param>
		public static implicit operator SelectedScanSetting(ScanSetting scanSetting)
		{
			// A null scanSetting throws NullReferenceException here, since the conversion calls an
			// instance method on it.
			return scanSetting.ToSelectedScanSetting();
		}

		/// <summary>
		/// Create SelectedScanSetting object that store scan settings set at the time and return.
		/// </summary>
		/// <returns>SelectedScanSetting object</returns>
		public SelectedScanSetting ToSelectedScanSetting()
		{
			// Builds a new snapshot on each call. Default properties become Value, and Enable
			// switches also become Value. Selectable flags, AllowEdit, Visible and GrayOut are not
			// copied.
			SelectedScanSetting retObj = new SelectedScanSetting();

			retObj.FileType.Value = this.m_FileType.Default;
			retObj.FileType.PdfEncryption = this.FileType.PdfEncryption;
			retObj.FileType.PageSetting.Value = this.FileType.PageSetting.Default;
			retObj.FileType.PageSetting.SeparationNumber = this.FileType.PageSetting.SeparationNumber;
			retObj.FileType.ScanPdfEncryption.ChangePermissionLevel.Value = FileType.ScanPdfEncryption.ChangePermissionLevel.Default;
			retObj.FileType.ScanPdfEncryption.EncryptionLevelSetting.Value = FileType.ScanPdfEncryption.EncryptionLevelSetting.Default;
			retObj.FileType.ScanPdfEncryption.EncryptionTarget.Value = FileType.ScanPdfEncryption.EncryptionTarget.Default;
			// The password moves across as it stands; only the encryption levels go through
			// Default and Value.
			retObj.FileType.ScanPdfEncryption.EncryptionType.ScanEncryptionPassword = FileType.ScanPdfEncryption.EncryptionType.ScanEncryptionPassword;
			retObj.FileType.ScanPdfEncryption.Extraction.Value = FileType.ScanPdfEncryption.Extraction.Default;
			retObj.FileType.ScanPdfEncryption.PrintingAllowedLevelSetting.Value = FileType.ScanPdfEncryption.PrintingAllowedLevelSetting.Default;

			// In these option objects the on/off switch is called Enable, while the snapshot calls
			// it Value.
			retObj.FileType.Signature.Value = FileType.Signature.Enable;
			retObj.FileType.Signature.Type = FileType.Signature.SignatureType;
			retObj.FileType.OutlinePdf.Value = FileType.OutlinePdf.Enable;
			retObj.FileType.PdfViewMode.Value = FileType.PdfViewMode.Default;
			retObj.FileType.PdfViewMode.ViewMode = FileType.PdfViewMode.PdfViewMode;
			retObj.FileType.PdfWebOptimization.Value = FileType.PdfWebOptimization.Default;
			retObj.FileType.SearchablePDF.Value = FileType.SearchablePDF.Enable;
			retObj.FileType.SearchablePDF.LanguageSelection = FileType.SearchablePDF.LanguageSelection;
			retObj.FileType.SearchablePDF.AdjustRotation = FileType.SearchablePDF.AdjustRotation;
			retObj.FileType.SearchablePDF.DocumentNameAutoExtraction = FileType.SearchablePDF.DocumentNameAutoExtraction;
			retObj.FileType.PDFDocumentProperties.Title = FileType.PDFDocumentProperties.Title;
			retObj.FileType.PDFDocumentProperties.CreatedBy = FileType.PDFDocumentProperties.CreatedBy;
			retObj.FileType.PDFDocumentProperties.FileNameSetToTitle = FileType.PDFDocumentProperties.FileNameSetToTitle;
			retObj.FileType.PDFDocumentProperties.Keyword = FileType.PDFDocumentProperties.Keyword;
			retObj.FileType.PDFDocumentProperties.SubTitle = FileType.PDFDocumentProperties.SubTitle;
			retObj.FileType.Ocr.Value = FileType.Ocr.Enable;
			retObj.FileType.Ocr.LanguageSelection = FileType.Ocr.LanguageSelection;
			retObj.FileType.Ocr.AdjustRotation = FileType.Ocr.AdjustRotation;
			retObj.FileType.Ocr.OutputMethod = FileType.Ocr.OutputMethod;

			retObj.Resolution.Value = this.m_Resolution.Default;
			retObj.Color.Value = this.m_Color.Default;
			retObj.ScanSize.Value = this.m_ScanSize.Default;
			// The standard, photo and custom sizes are all copied whatever the size Default is, so
			// the snapshot carries all three.
			retObj.ScanSize.StandardSize = this.m_ScanSize.StandardSize;
			retObj.ScanSize.PhotoSize = this.m_ScanSize.PhotoSize;
			retObj.ScanSize.CustomSize = this.m_ScanSize.CustomSize;
			retObj.OriginalDirection.Value = this.m_OriginalDirection.Default;
			retObj.BindingPosition.Value = this.m_BindingPosition.Default;
			// No default is copied for Originals; only these four detail flags travel.
			retObj.Originals.SettingDetails.LongOriginal = this.m_Originals.SettingDetails.LongOriginal;
			retObj.Originals.SettingDetails.MixedOriginal = this.m_Originals.SettingDetails.MixedOriginal;
			retObj.Originals.SettingDetails.ThinPaperOriginal = this.m_Originals.SettingDetails.ThinPaperOriginal;
			retObj.Originals.SettingDetails.ZFoldedOriginal = this.m_Originals.SettingDetails.ZFoldedOriginal;
			retObj.Despeckle.Value = this.m_Despeckle.Enable;
			retObj.BlankPageRemoval.Value = this.m_BlankPageRemoval.Enable;
			retObj.BookOriginal.Value = this.m_BookOriginal.Enable;
            retObj.BookOriginal.OutputMethod = this.m_BookOriginal.OutputMethod;
            retObj.BookOriginal.OpeningMethod = this.m_BookOriginal.OpeningMethod;
            retObj.BookOriginal.FrameErase = this.m_BookOriginal.FrameErase;
            retObj.BookOriginal.CenterErase = this.m_BookOriginal.CenterErase;
            retObj.Duplex.Value = this.m_Duplex.Default;
			retObj.OriginalType.Value = this.m_OriginalType.Default;
			retObj.OriginalType.PhotoType = this.m_OriginalType.PhotoType;
			retObj.BackgroundRemoval.Value = this.m_BackgroundRemoval.Default;
			retObj.BackgroundRemoval.ManaulLevel = this.m_BackgroundRemoval.ManaulLevel;
			// The nested type default lands in a flat field named BackgroundRemovalTypeListValue.
			// Parse writes it back to BackgroundRemovalType.Default.
			retObj.BackgroundRemoval.BackgroundRemovalTypeListValue = this.m_BackgroundRemoval.BackgroundRemovalType.Default;
			retObj.Density.Value = this.m_Density.Default;
			retObj.Density.DensityLevel = this.m_Density.DensityLevel;
			retObj.SeparateScan.Value = this.m_SeparateScan.Default;
			retObj.Sharpness.Value = this.m_Sharpness.Default;
			retObj.DeleteBlankPage.Value = this.m_DeleteBlankPage.Default;

			return retObj;
		}

		/// <summary>
		/// Set SelectedScanSetting data to this class.
		/// </summary>
		/// <param name="source">A SelectedScanSetting object</param>
		public void Parse(SelectedScanSetting source)
		{
			// Set SelectedColor class variables to ScanColorSetting class properties.
			m_Color.Default = source.Color.Value;

			// Set SelectedScanFileType class variables to ScanFileTypeSetting class properties.
			m_FileType.Default = source.FileType.Value;
			// By this point the colour and file type defaults are already stored. Parse writes in
			// order and does not roll back. If a Default setter throws, such as on an UNDEFINED
			// value from the snapshot, settings before it keep the new values and those after it
			// keep the old ones.
			m_FileType.PdfEncryption = source.FileType.PdfEncryption;
			m_FileType.PageSetting.Default = source.FileType.PageSetting.Value;
			m_FileType.PageSetting.SeparationNumber = source.FileType.PageSetting.SeparationNumber;
			m_FileType.ScanPdfEncryption.ChangePermissionLevel.Default = source.FileType.ScanPdfEncryption.ChangePermissionLevel.Value;
			m_FileType.ScanPdfEncryption.EncryptionLevelSetting.Default = source.FileType.ScanPdfEncryption.EncryptionLevelSetting.Value;
			m_FileType.ScanPdfEncryption.EncryptionTarget.Default = source.FileType.ScanPdfEncryption.EncryptionTarget.Value;
			// Copied as it stands, matching the direction in ToSelectedScanSetting.
			m_FileType.ScanPdfEncryption.EncryptionType.ScanEncryptionPassword = source.FileType.ScanPdfEncryption.EncryptionType.ScanEncryptionPassword;
			m_FileType.ScanPdfEncryption.Extraction.Default = source.FileType.ScanPdfEncryption.Extraction.Value;
			m_FileType.ScanPdfEncryption.PrintingAllowedLevelSetting.Default = source.FileType.ScanPdfEncryption.PrintingAllowedLevelSetting.Value;
			m_FileType.Signature.Enable = source.FileType.Signature.Value;
			m_FileType.Signature.SignatureType = source.FileType.Signature.Type;
			m_FileType.OutlinePdf.Enable = source.FileType.OutlinePdf.Value;
			m_FileType.PdfViewMode.Default = source.FileType.PdfViewMode.Value;
			m_FileType.PdfViewMode.PdfViewMode = source.FileType.PdfViewMode.ViewMode;
			m_FileType.PdfWebOptimization.Default = source.FileType.PdfWebOptimization.Value;
			m_FileType.SearchablePDF.Enable = source.FileType.SearchablePDF.Value;
			m_FileType.SearchablePDF.LanguageSelection = source.FileType.SearchablePDF.LanguageSelection;
			m_FileType.SearchablePDF.AdjustRotation = source.FileType.SearchablePDF.AdjustRotation;
			m_FileType.SearchablePDF.DocumentNameAutoExtraction = source.FileType.SearchablePDF.DocumentNameAutoExtraction;
			m_FileType.PDFDocumentProperties.Title = source.FileType.PDFDocumentProperties.Title;
			m_FileType.PDFDocumentProperties.CreatedBy = source.FileType.PDFDocumentProperties.CreatedBy;
			m_FileType.PDFDocumentProperties.FileNameSetToTitle = source.FileType.PDFDocumentProperties.FileNameSetToTitle;
			m_FileType.PDFDocumentProperties.Keyword = source.FileType.PDFDocumentProperties.Keyword;
			m_FileType.PDFDocumentProperties.SubTitle = source.FileType.PDFDocumentProperties.SubTitle;
			m_FileType.Ocr.Enable = source.FileType.Ocr.Value;
			m_FileType.Ocr.LanguageSelection = source.FileType.Ocr.LanguageSelection;
			m_FileType.Ocr.AdjustRotation = source.FileType.Ocr.AdjustRotation;
			m_FileType.Ocr.OutputMethod = source.FileType.Ocr.OutputMethod;


			// Set SelectedScanResolutionSetting class variables to ScanResolutionSetting class properties.
			m_Resolution.Default = source.Resolution.Value;

			// Set selected scan size values to ScanSizeSetting class properties.
			m_ScanSize.Default = source.ScanSize.Value;
			// The resolution Default setter just above has already marked the incoming resolution
			// selectable, as the file type setter did for the file type. Parse therefore only
			// widens the selectable sets. For example, ToSelectedScanSetting on a new ScanSetting
			// followed by Parse into another new one leaves Selectable.Pdf and
			// Selectable.Dpi200x100 true there, though both were false after construction.
			m_ScanSize.StandardSize = source.ScanSize.StandardSize;
			m_ScanSize.PhotoSize = source.ScanSize.PhotoSize;
			m_ScanSize.CustomSize = source.ScanSize.CustomSize;

			// Set SelectedScanOriginalDirection class variables to ScanOriginalDirectionSetting class properties.
			m_OriginalDirection.Default = source.OriginalDirection.Value;

			// Set SelectedScanDuplexType class variables to ScanDuplexSetting class properties.
			m_Duplex.Default = source.Duplex.Value;

			// Set SelectedScanBindingPositionType class variables to ScanBindingPositionSetting class properties.
			m_BindingPosition.Default = source.BindingPosition.Value;

			// Set SelectedScanOriginalsSetting class variables to ScanOriginalsSetting class properties.
			m_Originals.SettingDetails.LongOriginal = source.Originals.SettingDetails.LongOriginal;
			m_Originals.SettingDetails.MixedOriginal = source.Originals.SettingDetails.MixedOriginal;
			m_Originals.SettingDetails.ThinPaperOriginal = source.Originals.SettingDetails.ThinPaperOriginal;
			m_Originals.SettingDetails.ZFoldedOriginal = source.Originals.SettingDetails.ZFoldedOriginal;

			// Set SelectedScanDespeckleSetting class variables to ScanDespeckleSetting class properties.
			m_Despeckle.Enable = source.Despeckle.Value;

			// Set SelectedScanBlankPageRemovalSetting class variables to ScanBlankPageRemovalSetting class properties.
			m_BlankPageRemoval.Enable = source.BlankPageRemoval.Value;

			// Set SelectedScanBookOriginalSetting class variables to ScanBookOriginalSetting class properties.
			m_BookOriginal.Enable = source.BookOriginal.Value;
            m_BookOriginal.OutputMethod = source.BookOriginal.OutputMethod;
            m_BookOriginal.OpeningMethod = source.BookOriginal.OpeningMethod;
            m_BookOriginal.FrameErase = source.BookOriginal.FrameErase;
            m_BookOriginal.CenterErase = source.BookOriginal.CenterErase;
            
            // Set SelectedScanOriginalTypeSetting class variables to ScanOriginalTypeSetting class properties.
            m_OriginalType.Default = source.OriginalType.Value;
			m_OriginalType.PhotoType = source.OriginalType.PhotoType;

			// Set SelectedScanBackgroundRemovalSetting class variables to ScanBackgroundRemovalSetting class properties.
			m_BackgroundRemoval.Default = source.BackgroundRemoval.Value;
			m_BackgroundRemoval.ManaulLevel = source.BackgroundRemoval.ManaulLevel;
			// Reverses the mapping in ToSelectedScanSetting, moving the flat list value back into
			// the nested type default.
			m_BackgroundRemoval.BackgroundRemovalType.Default = source.BackgroundRemoval.BackgroundRemovalTypeListValue;

			// Set ScanDensitySetting class variables to ScanDensitySetting class properties.
			m_Density.Default = source.Density.Value;
			m_Density.DensityLevel = source.Density.DensityLevel;

			// Set ScanSeparateSetting class variables to ScanSeparateSetting class properties.
			m_SeparateScan.Default = source.SeparateScan.Value;

			// Set ScanSharpness class variables to ScanSharpness class properties.
			m_Sharpness.Default = source.Sharpness.Value;

			// Set ScanDeleteBlankPageSetting class variables to ScanDeleteBlankPageSetting class properties.
			m_DeleteBlankPage.Default = source.DeleteBlankPage.Value;
		}

		#endregion

		#region public properties

		/// <summary>
		/// Enable to send or disable to send
		/// </summary>
		public bool Enabled
		{
			get { return m_Enabled;  }
			set { m_Enabled = value; }
		}
		/// <summary>
		/// File type setting
		/// </summary>
		public ScanFileTypeSetting FileType
		{
			get { return m_FileType; }
			set { m_FileType = value; }
		}
		/// <summary>
		/// Resolution setting
		/// </summary>
		public ScanResolutionSetting Resolution
		{
			get { return m_Resolution; }
			set { m_Resolution = value; }
		}
		/// <summary>
		/// Color setting
		/// </summary>
		public ScanColorSetting Color
		{
			get { return m_Color; }
			set { m_Color = value; }
		}
		/// <summary>
		/// Size setting
		/// </summary>
		public ScanSizeSetting ScanSize
		{
			get { return m_ScanSize; }
			set { m_ScanSize = value; }
		}
		/// <summary>
		/// Original direction setting
		/// </summary>
		public ScanOriginalDirectionSetting OriginalDirection
		{
			get { return m_OriginalDirection; }
			set { m_OriginalDirection = value; }
		}
		/// <summary>
		/// Duplex setting
		/// </summary>
		public ScanDuplexSetting Duplex
		{
			get { return m_Duplex; }
			set { m_Duplex = value; }
		}
		/// <summary>
		/// Binding position setting
		/// </summary>
		public ScanBindingPositionSetting BindingPosition
		{
			get { return m_BindingPosition; }
			set { m_BindingPosition = value; }
		}
		/// <summary>
		/// Originals setting
		/// </summary>
		public ScanOriginalsSetting Originals
		{
			get { return m_Originals; }
			set { m_Originals = value; }
		}
		/// <summary>
		/// Despeckle setting
		/// </summary>
		public ScanDespeckleSetting Despeckle
		{
			get { return m_Despeckle; }
			set { m_Despeckle = value; }
		}
		/// <summary>
		/// Blank page removal setting
		/// </summary>
		public ScanBlankPageRemovalSetting BlankPageRemoval
		{
			get { return m_BlankPageRemoval; }
			set { m_BlankPageRemoval = value; }
		}
		/// <summary>
		/// Book original setting
		/// </summary>
		public ScanBookOriginalSetting BookOriginal
		{
			get { return m_BookOriginal; }
			set { m_BookOriginal = value; }
		}
		/// <summary>
		/// Original type setting
		/// </summary>
		public ScanOriginalTypeSetting OriginalType
		{
			get { return m_OriginalType; }
			set { m_OriginalType = value; }
		}
		/// <summary>
		/// Background removal setting
		/// </summary>
		public ScanBackgroundRemovalSetting BackgroundRemoval
		{
			get { return m_BackgroundRemoval; }
			set { m_BackgroundRemoval = value; }
		}
		/// <summary>
		/// Density setting
		/// </summary>
		public ScanDensitySetting Density
		{
			get { return m_Density; }
			set { m_Density = value; }
		}
		/// <summary>
		/// Separate scan setting
		/// </summary>
		public ScanSeparateSetting SeparateScan
		{
			get { return m_SeparateScan; }
			set { m_SeparateScan = value; }
		}
		/// <summary>
		/// Sharpness setting
		/// </summary>
		public ScanSharpness Sharpness
		{
			get { return m_Sharpness; }
			set { m_Sharpness = value; }
		}
		/// <summary>
		/// Delete blank page setting
		/// </summary>
		public ScanDeleteBlankPageSetting DeleteBlankPage
		{
			get { return m_DeleteBlankPage; }
			set { m_DeleteBlankPage = value; }
		}
		#endregion
	}
}
