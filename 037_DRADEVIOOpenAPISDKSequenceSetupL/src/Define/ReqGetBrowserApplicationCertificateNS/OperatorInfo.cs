using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ResultNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetBrowserApplicationCertificateNS
{
    /// <summary>
    /// It has a return value of the get browser certificate application command.
    /// </summary>
    public class OperatorInfo
    {
        /// <summary>
        /// This item definition information is stored.
        /// </summary>
        private DefineItem m_ThisItem;
        /// <summary>
        /// The AuthKey information is stored.
        /// </summary>
        private DefineItem m_AuthKey;
        /// <summary>
        /// Initialization
        /// </summary>
        public OperatorInfo()
        {
        }
        /// <summary>
        /// Acquire & Set this item definition information.
        /// </summary>
        public DefineItem ThisItem
        {
            // Both members keep their defaults until assigned, since the constructor sets nothing.
            // The accessors add no checks.
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }
        /// <summary>
        /// Acquire & Set the AuthKey information.
        /// </summary>
        public DefineItem AuthKey
        {
            // AuthKey is returned exactly as it was stored; this class does not validate or clear
            // it.
            get { return m_AuthKey; }
            set { m_AuthKey = value; }
        }
    }
}
