/*
 * Holds the definition items that describe the outcome of a connection check: an item for the node
 * itself plus four child items for the final server's type and result, an error code and an error
 * description. It is a plain container. The empty constructor leaves every field null, and each
 * property reads or writes its field directly with no validation, so code that reads it must
 * handle unassigned items. Its doc paths start with ResExecuteConnect rather than SetRemoteSetup.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CommunicationConfirmationResultInfoNS
{
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

    /// <summary>
    /// CommunicationConfirmationResultInfo定義クラス
    /// </summary>
    public class CommunicationConfirmationResultInfo
    {
        #region メンバ変数

        /// <summary>
        /// DefineItem型のメンバ変数
        /// </summary>
        private DefineItem m_ThisItem;     // ThisItem

        /// <summary>
        /// DefineItem型のメンバ変数
        /// </summary>
        private DefineItem m_FinalConnectionServerType;     // FinalConnectionServerType

        /// <summary>
        /// DefineItem型のメンバ変数
        /// </summary>
        private DefineItem m_FinalConnectionServerResult;     // FinalConnectionServerResult

        /// <summary>
        /// DefineItem型のメンバ変数
        /// </summary>
        private DefineItem m_ErrorCode;     // ErrorCode

        /// <summary>
        /// DefineItem型のメンバ変数
        /// </summary>
        private DefineItem m_ErrorDescription;     // ErrorDescription

        #endregion
        
        /// <summary>
        /// CommunicationConfirmationResultInfoのコンストラクタ
        /// </summary>
        public CommunicationConfirmationResultInfo()
        {
        }

        #region プロパティ

        /// <summary>
        /// プロパティThisItem(ResExecuteConnect.CommunicationConfirmationResultInfo_自身)
        /// </summary>
        public DefineItem ThisItem
        {
            // Item for the whole result node; the four properties below hold its children.
            get { return this.m_ThisItem; }
            set { this.m_ThisItem = value; }
        }

        /// <summary>
        /// プロパティFinalConnectionServerType(ResExecuteConnect.CommunicationConfirmationResultInfo.FinalConnectionServerType)
        /// </summary>
        public DefineItem FinalConnectionServerType
        {
            // Each child setter replaces only its own field; no property derives its value from
            // another.
            get { return this.m_FinalConnectionServerType; }
            set { this.m_FinalConnectionServerType = value; }
        }

        /// <summary>
        /// プロパティFinalConnectionServerResult(ResExecuteConnect.CommunicationConfirmationResultInfo.FinalConnectionServerResult)
        /// </summary>
        public DefineItem FinalConnectionServerResult
        {
            get { return this.m_FinalConnectionServerResult; }
            set { this.m_FinalConnectionServerResult = value; }
        }

        /// <summary>
        /// プロパティErrorCode(ResExecuteConnect.CommunicationConfirmationResultInfo.ErrorCode)
        /// </summary>
        public DefineItem ErrorCode
        {
            // ErrorCode and ErrorDescription are separate fields, so setting one leaves the other
            // as it was, including null.
            get { return this.m_ErrorCode; }
            set { this.m_ErrorCode = value; }
        }

        /// <summary>
        /// プロパティErrorDescription(ResExecuteConnect.CommunicationConfirmationResultInfo.ErrorDescription)
        /// </summary>
        public DefineItem ErrorDescription
        {
            get { return this.m_ErrorDescription; }
            set { this.m_ErrorDescription = value; }
        }

        #endregion

    }
}
