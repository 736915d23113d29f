/*
 * Describes a login request as an entry for the request node, a FunctionVersion from
 * Common.FunctionVersionNS, a nested OperatorInfo object and a DeviceLock entry. The properties
 * only store and return what is assigned, with no checks, so this class does not decide which
 * members a request needs.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqLoginNS
{
    public class ReqLogin
    {
        private CheckData.DefineItem m_ThisItem;
        private Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;
        private OperatorInfo m_OperatorInfo;
        /// <summary>
        /// DeviceLock is a plain CheckData.DefineItem, unlike the two nested members above it.
        /// </summary>
        private CheckData.DefineItem m_DeviceLock;

        public CheckData.DefineItem ThisItem
        {
            get
            {
                return m_ThisItem;
            }
            set
            {
                m_ThisItem = value;
            }
        }

        public Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get
            {
                return m_FunctionVersion;
            }
            set
            {
                m_FunctionVersion = value;
            }
        }

        public OperatorInfo OperatorInfo
        {
            get
            {
                return m_OperatorInfo;
            }
            set
            {
                m_OperatorInfo = value;
            }
        }

        public CheckData.DefineItem DeviceLock
        {
            get
            {
                return m_DeviceLock;
            }
            set
            {
                m_DeviceLock = value;
            }
        }


    }
}
