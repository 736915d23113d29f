using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanSettingNS
{
    /// <summary>
    /// FileTypeSelectionItem
    /// </summary>
    public class FileTypeSelectionItem
    {
        /// <summary>
        /// ThisItem
        /// </summary>
        private DefineItem m_ThisItem = null;
        /// <summary>
        /// FileTypeList
        /// </summary>
        private FileTypeList m_FileTypeList = null;

        /// <summary>
        /// プロパティ ThisItem
        /// 取得/設定可能
        /// DefineItemクラス
        /// </summary>
        public DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }

        /// <summary>
        /// プロパティ FileTypeList
        /// 取得/設定可能
        /// FileTypeListクラス
        /// </summary>
        public FileTypeList FileTypeList
        {
            // FileTypeList holds a nested list object rather than a DefineItem. It is null until
            // assigned, so check it as well as ThisItem.
            get { return m_FileTypeList; }
            set { m_FileTypeList = value; }
        }
    }
}
