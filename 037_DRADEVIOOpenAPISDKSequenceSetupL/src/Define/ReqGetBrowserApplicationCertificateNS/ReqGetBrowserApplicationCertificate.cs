/*
 * Builds a request definition from a ThisItem DefineItem and three nested objects,
 * FunctionVersion, OperatorInfo and ApplicationRegistration, each created up front so a new
 * instance never returns null from its getters.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetBrowserApplicationCertificateNS
{
    public class ReqGetBrowserApplicationCertificate
    {
        private DefineItem m_ThisItem = new DefineItem();//è¦ç´ ãªãã¸ã§ã¯ã
        private FunctionVersion m_FunctionVersion = new FunctionVersion();
        /// <summary>
        /// Neither DeviceLoginSettingNS nor ReqSetApplicationDetailsNS is imported, so OperatorInfo
        /// and ApplicationRegistration are resolved by the language's lookup through this
        /// namespace, its enclosing namespaces and the two usings, not by the folder these files
        /// sit in.
        /// </summary>
        private OperatorInfo m_OperatorInfo = new OperatorInfo();
        private ApplicationRegistration m_ApplicationRegistration = new ApplicationRegistration();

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
        //ApplicationRegistration
        public ApplicationRegistration ApplicationRegistration
        {
            get { return this.m_ApplicationRegistration; }
            set { this.m_ApplicationRegistration = value; }
        }
    }
}
