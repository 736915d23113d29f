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
}
