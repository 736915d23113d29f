/*
 * Carries a request's DefineItem and FunctionVersion as two nullable references with plain get/set
 * properties; the constructor leaves both null, and nothing here validates or copies them.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.CheckData;
using DRADEVIO.OpenAPISDK.MessageSetupCheckLibrary.CheckData;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.MessageSetupCheckLibrary.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupCheckLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqInterruptCommunicationCheckNS
{
    /// <summary>
    /// 通信リトライ機能サポートチェック要求を作成
    /// </summary>
    public class ReqInterruptCommunicationCheck
    {
        /// <summary>
        /// Null until a caller sets FunctionVersion, so code that reads it must handle that case.
        /// </summary>
        Define.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion = null;
        CheckData.DefineItem m_ThisItem = null;
        public ReqInterruptCommunicationCheck()
        {
        }
        public CheckData.DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }
        /// <summary>
        /// Returns and stores the same instance the caller passed.
        /// </summary>
        public Define.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get { return m_FunctionVersion; }
            set { m_FunctionVersion = value; }
        }
    }
}
