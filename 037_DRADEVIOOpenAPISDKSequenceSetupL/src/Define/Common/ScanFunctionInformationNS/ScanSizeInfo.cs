using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanFunctionInformationNS
{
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
}
