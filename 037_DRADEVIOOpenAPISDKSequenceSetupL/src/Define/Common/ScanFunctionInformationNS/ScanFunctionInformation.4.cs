using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// TransferProtocolList
    /// </summary>
    public class TransferProtocolList
    {
        /// <summary>
        /// ThisItem
        /// </summary>
        private DefineItem m_ThisItem = null;
        /// <summary>
        /// ArraySize
        /// </summary>
        private DefineItem m_ArraySize = null;
        /// <summary>
        /// TransferProtocol
        /// </summary>
        private DefineItem m_TransferProtocol = null;

        /// <summary>
        /// プロパティ ThisItem
        /// 取得/設定可能
        /// DefineItemクラス
        /// </summary>
        public DefineItem ThisItem
        {
            // TransferProtocolList pairs a count item with one TransferProtocol item, and all
            // three start null.
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }

        /// <summary>
        /// プロパティ ArraySize
        /// 取得/設定可能
        /// DefineItemクラス
        /// </summary>
        public DefineItem ArraySize
        {
            // Changing ArraySize here leaves TransferProtocol as it is, because this class does
            // not link the two.
            get { return m_ArraySize; }
            set { m_ArraySize = value; }
        }

        /// <summary>
        /// プロパティ TransferProtocol
        /// 取得/設定可能
        /// DefineItemクラス
        /// </summary>
        public DefineItem TransferProtocol
        {
            get { return m_TransferProtocol; }
            set { m_TransferProtocol = value; }
        }
    }

    /// <summary>
    /// ScanSizeInfo
    /// </summary>
    public class ScanSizeInfo
    {
        /// <summary>
        /// ThisItem
        /// </summary>
        private DefineItem m_ThisItem = null;
        /// <summary>
        /// ScanSizeList
        /// </summary>
        private ScanSizeList m_ScanSizeList = null;
        /// <summary>
        /// FixedFormSizeList
        /// </summary>
        private FixedFormSizeList m_FixedFormSizeList = null;
        /// <summary>
        /// CustomSize
        /// </summary>
        private CustomSize m_CustomSize = null;
        /// <summary>
        /// PhotoSizeList
        /// </summary>
        private PhotoSizeList m_PhotoSizeList = null;

        /// <summary>
        /// プロパティ ThisItem
        /// 取得/設定可能
        /// DefineItemクラス
        /// </summary>
        public DefineItem ThisItem
        {
            // ScanSizeInfo gathers four nested size objects besides its own item, and each is null
            // until it is assigned.
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }

        /// <summary>
        /// プロパティ ScanSizeList
        /// 取得/設定可能
        /// ScanSizeListクラス
        /// </summary>
        public ScanSizeList ScanSizeList
        {
            get { return m_ScanSizeList; }
            set { m_ScanSizeList = value; }
        }

        /// <summary>
        /// プロパティ FixedFormSizeList
        /// 取得/設定可能
        /// FixedFormSizeListクラス
        /// </summary>
        public FixedFormSizeList FixedFormSizeList
        {
            get { return m_FixedFormSizeList; }
            set { m_FixedFormSizeList = value; }
        }

        /// <summary>
        /// プロパティ CustomSize
        /// 取得/設定可能
        /// CustomSizeクラス
        /// </summary>
        public CustomSize CustomSize
        {
            // CustomSize is one object, not a list, unlike the three size lists beside it.
            get { return m_CustomSize; }
            set { m_CustomSize = value; }
        }

        /// <summary>
        /// プロパティ PhotoSizeList
        /// 取得/設定可能
        /// PhotoSizeListクラス
        /// </summary>
        public PhotoSizeList PhotoSizeList
        {
            // PhotoSizeList is read back exactly as last set, and no default object is created on
            // first read.
            get { return m_PhotoSizeList; }
            set { m_PhotoSizeList = value; }
        }
    }

    /// <summary>
    /// ResolutionList
    /// </summary>
    public class ResolutionList
    {
        /// <summary>
        /// ThisItem
        /// </summary>
        private DefineItem m_ThisItem = null;
        /// <summary>
        /// ArraySize
        /// </summary>
        private DefineItem m_ArraySize = null;
        /// <summary>
        /// Resolution
        /// </summary>
        private DefineItem m_Resolution = null;

        /// <summary>
        /// プロパティ ThisItem
        /// 取得/設定可能
        /// DefineItemクラス
        /// </summary>
        public DefineItem ThisItem
        {
            // This ResolutionList has the same name as the one in ScanSettingNS but is a distinct
            // type, so code that imports both namespaces must qualify the name.
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }

        /// <summary>
        /// プロパティ ArraySize
        /// 取得/設定可能
        /// DefineItemクラス
        /// </summary>
        public DefineItem ArraySize
        {
            // ArraySize and Resolution here are independent items, as in the other lists.
            get { return m_ArraySize; }
            set { m_ArraySize = value; }
        }

        /// <summary>
        /// プロパティ Resolution
        /// 取得/設定可能
        /// DefineItemクラス
        /// </summary>
        public DefineItem Resolution
        {
            get { return m_Resolution; }
            set { m_Resolution = value; }
        }
    }

    /// <summary>
    /// BackgroundRemovalList
    /// </summary>
    public class BackgroundRemovalList
    {
        /// <summary>
        /// ThisItem
        /// </summary>
        private DefineItem m_ThisItem = null;
        /// <summary>
        /// ArraySize
        /// </summary>
        private DefineItem m_ArraySize = null;
        /// <summary>
        /// BackgroundRemoval
        /// </summary>
        private DefineItem m_BackgroundRemoval = null;

        /// <summary>
        /// プロパティ ThisItem
        /// 取得/設定可能
        /// DefineItemクラス
        /// </summary>
        public DefineItem ThisItem
        {
            // BackgroundRemovalList has the same shape: its own item, a count item and one entry
            // item, all null at start.
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }

        /// <summary>
        /// プロパティ ArraySize
        /// 取得/設定可能
        /// DefineItemクラス
        /// </summary>
        public DefineItem ArraySize
        {
            // Setting ArraySize does not add or drop BackgroundRemoval entries, and nothing here
            // checks the two against each other.
            get { return m_ArraySize; }
            set { m_ArraySize = value; }
        }

        /// <summary>
        /// プロパティ BackgroundRemoval
        /// 取得/設定可能
        /// DefineItemクラス
        /// </summary>
        public DefineItem BackgroundRemoval
        {
            // Stored as given, so a null here stays null for every later reader.
            get { return m_BackgroundRemoval; }
            set { m_BackgroundRemoval = value; }
        }
    }
}
