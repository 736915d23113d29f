/*
 * Carries a response as four nullable references, a DefineItem, a FunctionVersion, a Result and a
 * ConnectionResult, each behind a plain get/set property. The constructor leaves all four null,
 * and nothing here validates, defaults or copies them.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.CheckData;
using DRADEVIO.OpenAPISDK.MessageSetupCheckLibrary.CheckData;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.MessageSetupCheckLibrary.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupCheckLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResExecuteConnectNS
{
    /// <summary>
    /// 通信リトライ機能サポートチェック結果応答を作成
    /// </summary>
    public class ResExecuteConnect
    {
        CheckData.DefineItem m_ThisItem = null;
        Define.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion = null;
        /// <summary>
        /// Result and ConnectionResult are independent fields, so setting one never fills or clears
        /// the other.
        /// </summary>
        Define.Common.ResultNS.Result m_Result = null;
        ConnectionResult m_ConnectionResult = null;
        public ResExecuteConnect()
        {
        }
        public CheckData.DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }
        public Define.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get { return m_FunctionVersion; }
            set { m_FunctionVersion = value; }
        }
        public Define.Common.ResultNS.Result Result
        {
            get { return m_Result; }
            set { m_Result = value; }
        }
        /// <summary>
        /// The getter returns the stored reference itself, so callers that change it change this
        /// response.
        /// </summary>
        public ConnectionResult ConnectionResult
        {
            get { return m_ConnectionResult; }
            set { m_ConnectionResult = value; }
        }
    }
}
