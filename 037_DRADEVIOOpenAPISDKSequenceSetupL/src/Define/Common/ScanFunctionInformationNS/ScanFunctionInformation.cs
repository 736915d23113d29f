/*
 * Gathers the scan-side definition tree into one object: besides its own ThisItem entry, it holds
 * twenty-six nested definition objects covering file types, PDF options, OCR, color modes,
 * resolutions, sizes, duplex and originals handling. Each property is a plain get/set over its
 * field, so callers build or read the tree by assigning and walking these members. Nothing here
 * creates the nested objects, so a member that is never assigned keeps its field's default. No
 * member depends on another, so they can be filled in any order.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanFunctionInformationNS
{
    public class ScanFunctionInformation
    {
        /// <summary>
        /// This is the only DefineItem here and stands for the scan information node itself; every
        /// other field is a nested object with members of its own.
        /// </summary>
        private CheckData.DefineItem m_ThisItem;
        /// <summary>
        /// The file type and page setting lists come first, followed by the document-output members
        /// down to PDFDocumentProperties.
        /// </summary>
        private FileTypeList m_FileTypeList;
        private PageSettingList m_PageSettingList;
        /// <summary>
        /// Encryption, signature, outline, view mode, web optimization, searchable PDF and document
        /// properties each get their own member, so a caller can set any subset of them.
        /// </summary>
        private PdfEncryptionList m_PdfEncryptionList;
        private SignatureList m_SignatureList;
        private OutlinePdfList m_OutlinePdfList;
        private PdfViewModeSettingList m_PdfViewModeSettingList;
        private PdfWebOptimizationList m_PdfWebOptimizationList;
        private SearchablePDF m_SearchablePDF;
        private PDFDocumentProperties m_PDFDocumentProperties;
        /// <summary>
        /// Ocr and Sharpness are single objects rather than lists.
        /// </summary>
        private Ocr m_Ocr;
        private Sharpness m_Sharpness;
        /// <summary>
        /// The ColorModeList type is defined with an entry for the list, an ArraySize entry and a
        /// ColorMode entry.
        /// </summary>
        private ColorModeList m_ColorModeList;
        private ResolutionList m_ResolutionList;
        private TransferProtocolList m_TransferProtocolList;
        private ScanSizeInfo m_ScanSizeInfo;
        /// <summary>
        /// Direction, duplex mode and binding position are each modeled as a list type.
        /// </summary>
        private DirectionList m_DirectionList;
        private DuplexModeList m_DuplexModeList;
        private BindingPositionList m_BindingPositionList;
        private OriginalsSetting m_OriginalsSetting;
        /// <summary>
        /// Despeckle and blank page removal are lists, while book original, original type,
        /// background removal and density are single Info or setting objects.
        /// </summary>
        private DespeckleList m_DespeckleList;
        private BlankPageRemovalList m_BlankPageRemovalList;
        private BookOriginal m_BookOriginal;
        private OriginalTypeInfo m_OriginalTypeInfo;
        private BackgroundRemovalInfo m_BackgroundRemovalInfo;
        private DensityInfo m_DensityInfo;
        /// <summary>
        /// This is the last field, and adding a capability means adding a new field and property
        /// pair like the ones above.
        /// </summary>
        private SeparateScanModeList m_SeparateScanModeList;

        public CheckData.DefineItem ThisItem
        {
            get
            {
                return m_ThisItem;
            }
            set
            {
                m_ThisItem = value;
            }
        }

        /// <summary>
        /// The getter returns the stored FileTypeList as is, and the setter replaces the whole
        /// object rather than any of its members.
        /// </summary>
        public FileTypeList FileTypeList
        {
            get
            {
                return m_FileTypeList;
            }
            set
            {
                m_FileTypeList = value;
            }
        }

        public PageSettingList PageSettingList
        {
            get
            {
                return m_PageSettingList;
            }
            set
            {
                m_PageSettingList = value;
            }
        }

        public PdfEncryptionList PdfEncryptionList
        {
            get
            {
                return m_PdfEncryptionList;
            }
            set
            {
                m_PdfEncryptionList = value;
            }
        }

        public SignatureList SignatureList
        {
            get
            {
                return m_SignatureList;
            }
            set
            {
                m_SignatureList = value;
            }
        }

        public OutlinePdfList OutlinePdfList
        {
            get
            {
                return m_OutlinePdfList;
            }
            set
            {
                m_OutlinePdfList = value;
            }
        }

        public PdfViewModeSettingList PdfViewModeSettingList
        {
            get
            {
                return m_PdfViewModeSettingList;
            }
            set
            {
                m_PdfViewModeSettingList = value;
            }
        }

        public PdfWebOptimizationList PdfWebOptimizationList
        {
            get
            {
                return m_PdfWebOptimizationList;
            }
            set
            {
                m_PdfWebOptimizationList = value;
            }
        }

        public SearchablePDF SearchablePDF
        {
            get
            {
                return m_SearchablePDF;
            }
            set
            {
                m_SearchablePDF = value;
            }
        }

        public PDFDocumentProperties PDFDocumentProperties
        {
            get
            {
                return m_PDFDocumentProperties;
            }
            set
            {
                m_PDFDocumentProperties = value;
            }
        }

        /// <summary>
        /// Ocr is kept separate from SearchablePDF, so setting one does not touch the other.
        /// </summary>
        public Ocr Ocr
        {
            get
            {
                return m_Ocr;
            }
            set
            {
                m_Ocr = value;
            }
        }

        public Sharpness Sharpness
        {
            get
            {
                return m_Sharpness;
            }
            set
            {
                m_Sharpness = value;
            }
        }

        /// <summary>
        /// Replacing this object swaps the ThisItem, ArraySize and ColorMode entries together.
        /// </summary>
        public ColorModeList ColorModeList
        {
            get
            {
                return m_ColorModeList;
            }
            set
            {
                m_ColorModeList = value;
            }
        }

        public ResolutionList ResolutionList
        {
            get
            {
                return m_ResolutionList;
            }
            set
            {
                m_ResolutionList = value;
            }
        }

        /// <summary>
        /// TransferProtocolList holds the list node for transfer protocols, and like each list type
        /// here it is replaced as a whole by the setter.
        /// </summary>
        public TransferProtocolList TransferProtocolList
        {
            get
            {
                return m_TransferProtocolList;
            }
            set
            {
                m_TransferProtocolList = value;
            }
        }

        /// <summary>
        /// ScanSizeInfo is a single object, not a list, unlike the direction and duplex members
        /// after it.
        /// </summary>
        public ScanSizeInfo ScanSizeInfo
        {
            get
            {
                return m_ScanSizeInfo;
            }
            set
            {
                m_ScanSizeInfo = value;
            }
        }

        public DirectionList DirectionList
        {
            get
            {
                return m_DirectionList;
            }
            set
            {
                m_DirectionList = value;
            }
        }

        public DuplexModeList DuplexModeList
        {
            get
            {
                return m_DuplexModeList;
            }
            set
            {
                m_DuplexModeList = value;
            }
        }

        public BindingPositionList BindingPositionList
        {
            get
            {
                return m_BindingPositionList;
            }
            set
            {
                m_BindingPositionList = value;
            }
        }

        public OriginalsSetting OriginalsSetting
        {
            get
            {
                return m_OriginalsSetting;
            }
            set
            {
                m_OriginalsSetting = value;
            }
        }

        public DespeckleList DespeckleList
        {
            get
            {
                return m_DespeckleList;
            }
            set
            {
                m_DespeckleList = value;
            }
        }

        public BlankPageRemovalList BlankPageRemovalList
        {
            get
            {
                return m_BlankPageRemovalList;
            }
            set
            {
                m_BlankPageRemovalList = value;
            }
        }

        /// <summary>
        /// BookOriginal stands on its own and is not nested inside OriginalsSetting.
        /// </summary>
        public BookOriginal BookOriginal
        {
            get
            {
                return m_BookOriginal;
            }
            set
            {
                m_BookOriginal = value;
            }
        }

        public OriginalTypeInfo OriginalTypeInfo
        {
            get
            {
                return m_OriginalTypeInfo;
            }
            set
            {
                m_OriginalTypeInfo = value;
            }
        }

        public BackgroundRemovalInfo BackgroundRemovalInfo
        {
            get
            {
                return m_BackgroundRemovalInfo;
            }
            set
            {
                m_BackgroundRemovalInfo = value;
            }
        }

        /// <summary>
        /// DensityInfo and BackgroundRemovalInfo are independent members, so setting one leaves the
        /// other as it was.
        /// </summary>
        public DensityInfo DensityInfo
        {
            get
            {
                return m_DensityInfo;
            }
            set
            {
                m_DensityInfo = value;
            }
        }

        /// <summary>
        /// This is the last property, and its getter and setter follow the same pattern as every
        /// other member.
        /// </summary>
        public SeparateScanModeList SeparateScanModeList
        {
            get
            {
                return m_SeparateScanModeList;
            }
            set
            {
                m_SeparateScanModeList = value;
            }
        }


    }
}
