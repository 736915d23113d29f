using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanSettingNS
{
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
            // This list's own item is kept apart from its entries, and reading it never touches
            // ArraySize or Resolution.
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
            // ArraySize is a separate item, and setting it does not change Resolution, nor the
            // reverse, so keeping the two in step is up to the caller.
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
}
