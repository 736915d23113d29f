using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanFunctionInformationNS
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
}
