using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanSettingNS
{
    /// <summary>
    /// 要素 FileTypeSetting 用のデータ格納クラス
    /// </summary>
    public class FileTypeSetting
    {
        /// <summary>要素使用状態を保存します。</summary>
        private DefineItem m_ThisItem;
        /// <summary>要素 Value を保存します。</summary>
        private DefineItem m_Value;
        /// <summary>要素 Protect を保存します。</summary>
        private DefineItem m_Protect;
        /// <summary>要素 FileTypeSelectionItem を保存します。</summary>
        private FileTypeSelectionItem m_FileTypeSelectionItem;
        /// <summary>
        /// Sets nothing, so all four members start as null until a setter runs. Callers must check
        /// for null before reading any of them.
        /// </summary>
        public FileTypeSetting()
        {
        }
        /// <summary>要素使用状態へのアクセスを提供します。</summary>
        public DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }
        /// <summary>要素 Value へのアクセスを提供します。</summary>
        public DefineItem Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        /// <summary>要素 Protect へのアクセスを提供します。</summary>
        public DefineItem Protect
        {
            get { return m_Protect; }
            set { m_Protect = value; }
        }
        /// <summary>要素 FileTypeSelectionItem へのアクセスを提供します。</summary>
        public FileTypeSelectionItem FileTypeSelectionItem
        {
            // FileTypeSelectionItem is a nested record, not a DefineItem. It is stored and
            // returned by reference and stays null unless assigned.
            get { return m_FileTypeSelectionItem; }
            set { m_FileTypeSelectionItem = value; }
        }
    } // public class FileTypeSetting
} // namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanSettingNS
