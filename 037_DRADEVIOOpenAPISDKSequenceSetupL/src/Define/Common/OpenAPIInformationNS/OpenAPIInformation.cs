/*
 * Pairs a ThisItem DefineItem with a nested ProtocolVersion object, both behind plain get/set
 * properties.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.OpenAPIInformationNS
{
    public class OpenAPIInformation
    {
        private DefineItem m_ThisItem = new DefineItem();//è¦ç´ ãªãã¸ã§ã¯ã
        /// <summary>
        /// ProtocolVersion is a separate type, not a DefineItem, and it is created up front so the
        /// getter does not return null on a new instance.
        /// </summary>
        private ProtocolVersion m_ProtocolVersion = new ProtocolVersion();

        //è¦ç´ ãªãã¸ã§ã¯ã
        public DefineItem ThisItem
        {
            get { return this.m_ThisItem; }
            set { this.m_ThisItem = value; }
        }
        //ProtocolVersion
        public ProtocolVersion ProtocolVersion
        {
            get { return this.m_ProtocolVersion; }
            set { this.m_ProtocolVersion = value; }
        }
    }
}
