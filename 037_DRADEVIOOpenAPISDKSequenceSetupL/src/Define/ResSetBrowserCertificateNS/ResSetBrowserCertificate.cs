using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ResultNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResSetBrowserCertificateNS
{
    // <summary>
    /// It has the response of the SetBrowserCertificate command.
    /// </summary>
    public class ResSetBrowserCertificate
    {
        /// <summary>
        /// This item definition information is stored.
        /// </summary>
        private DefineItem m_ThisItem;
        /// <summary>
        /// This function version information is stored.
        /// </summary>
        private FunctionVersion m_FunctionVersion;
        /// <summary>
        /// This implementation result is stored.
        /// </summary>
        private Result m_Result;
        /// <summary>
        /// It stores the certificate ID.
        /// </summary>
        private DefineItem m_CertificateID;
        /// <summary>
        /// Initialization
        /// </summary>
        public ResSetBrowserCertificate()
        {
        }
        /// <summary>
        /// Acquire & Set this item definition information.
        /// </summary>
        public DefineItem ThisItem
        {
            // Every member of this response starts at its default, because the constructor assigns
            // nothing. Readers must handle members the caller never set.
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }
        /// <summary>
        /// Acquire & Set this function version information.
        /// </summary>
        public FunctionVersion FunctionVersion
        {
            get { return m_FunctionVersion; }
            set { m_FunctionVersion = value; }
        }
        /// <summary>
        /// Acquire & Set this implementation result.
        /// </summary>
        public Result Result
        {
            // Result holds the execution outcome and any error detail. CertificateID is a separate
            // member, and this class does not clear it or check it against Result.
            get { return m_Result; }
            set { m_Result = value; }
        }
        /// <summary>
        /// Acquire & Set the certificate ID.
        /// </summary>
        public DefineItem CertificateID
        {
            // The certificate ID is stored as given, with no validation here.
            get { return m_CertificateID; }
            set { m_CertificateID = value; }
        }
    }
}
