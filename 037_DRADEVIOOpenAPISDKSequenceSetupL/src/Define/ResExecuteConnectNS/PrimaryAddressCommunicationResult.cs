/*
 * Holds a DefineItem describing this node together with one communication-confirmation result
 * object. Both are exposed through plain get/set properties that store and return references
 * without any checks, so each stays null until a caller assigns it.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResExecuteConnectNS
{
    /// <summary>
    /// PrimaryAddressCommunicationResult
    /// </summary>
    public class PrimaryAddressCommunicationResult
    {
        /// <summary>
        /// This
        /// </summary>
        private DefineItem m_ThisItem = null;
        /// <summary>
        /// CommunicationConfirmationResultInfo
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CommunicationConfirmationResultInfoNS.CommunicationConfirmationResultInfo m_CommunicationConfirmationResultInfo = null;

        /// <summary>
        /// プロパティ ThisItem
        /// このクラス情報
        /// DefineItemクラス
        /// </summary>
        public DefineItem ThisItem
        {
            // Returns whatever was last assigned, or null if nothing has been set yet.
            get { return m_ThisItem; }
            // Stores the given reference as is; null is accepted.
            set { m_ThisItem = value; }
        }

        /// <summary>
        /// プロパティ CommunicationConfirmationResultInfo
        /// 取得/設定可能
        /// CommunicationConfirmationResultInfoクラス
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CommunicationConfirmationResultInfoNS.CommunicationConfirmationResultInfo CommunicationConfirmationResultInfo
        {
            // Returns the stored result object, or null until one is assigned.
            get { return m_CommunicationConfirmationResultInfo; }
            // Assigns without validation; a new value replaces the earlier reference held here.
            set { m_CommunicationConfirmationResultInfo = value; }
        }
    }
}
