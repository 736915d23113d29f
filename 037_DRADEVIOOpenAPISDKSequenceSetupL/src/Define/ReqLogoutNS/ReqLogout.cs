/*
 * Combines a ThisItem DefineItem with a FunctionVersion and an OperatorInfo, each created per
 * instance and exposed through get/set properties; it has the same parts as
 * ReqGetBrowserApplicationCertificate except ApplicationRegistration.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqLogoutNS
{
    public class ReqLogout
    {
        private DefineItem m_ThisItem = new DefineItem();//è¦ç´ ãªãã¸ã§ã¯ã
        private FunctionVersion m_FunctionVersion = new FunctionVersion();
        /// <summary>
        /// DeviceLoginSettingNS is not imported here, so OperatorInfo resolves through this
        /// namespace chain and the usings.
        /// </summary>
        private OperatorInfo m_OperatorInfo = new OperatorInfo();

        //è¦ç´ ãªãã¸ã§ã¯ã
        public DefineItem ThisItem
        {
            get { return this.m_ThisItem; }
            set { this.m_ThisItem = value; }
        }
        //FunctionVersion
        public FunctionVersion FunctionVersion
        {
            get { return this.m_FunctionVersion; }
            set { this.m_FunctionVersion = value; }
        }
        //OperatorInfo
        public OperatorInfo OperatorInfo
        {
            get { return this.m_OperatorInfo; }
            set { this.m_OperatorInfo = value; }
        }
    }
}
