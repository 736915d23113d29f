using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData; 

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// 要素 ScanSizeList 用のデータ格納クラス
    /// </summary>
    public class ScanSizeList
    {
        /// <summary>要素使用状態を保存します。</summary>
        private DefineItem m_ThisItem;
        /// <summary>要素 ArraySize を保存します。</summary>
        private DefineItem m_ArraySize;
        /// <summary>要素 ScanSize を保存します。</summary>
        private DefineItem m_ScanSize;

        /// <summary>インスタンス生成</summary>
        public ScanSizeList()
        {
        }

        /// <summary>要素使用状態へのアクセスを提供します。</summary>
        public DefineItem ThisItem
        {
            // All members are null until set, because the constructor assigns nothing.
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }
        /// <summary>要素 ArraySize へのアクセスを提供します。</summary>
        public DefineItem ArraySize
        {
            // ArraySize is not checked against ScanSize here. The two are stored independently, so
            // keeping them consistent is up to the caller.
            get { return m_ArraySize; }
            set { m_ArraySize = value; }
        }
        /// <summary>要素 ScanSize へのアクセスを提供します。</summary>
        public DefineItem ScanSize
        {
            get { return m_ScanSize; }
            set { m_ScanSize = value; }
        }
    } // public class ScanSizeList
}
