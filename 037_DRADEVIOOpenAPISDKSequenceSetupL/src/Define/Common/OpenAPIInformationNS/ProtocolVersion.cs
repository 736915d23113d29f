/*
 * Carries a protocol version as separate Major and Minor entries plus an entry for the version
 * node itself. Nothing here combines or compares the two parts.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.OpenAPIInformationNS
{
    public class ProtocolVersion
    {
        private CheckData.DefineItem m_ThisItem;
        private CheckData.DefineItem m_Major;
        private CheckData.DefineItem m_Minor;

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

        /// <summary>
        /// Major and Minor are independent, so setting one leaves the other unchanged.
        /// </summary>
        public CheckData.DefineItem Major
        {
            get
            {
                return m_Major;
            }
            set
            {
                m_Major = value;
            }
        }

        public CheckData.DefineItem Minor
        {
            get
            {
                return m_Minor;
            }
            set
            {
                m_Minor = value;
            }
        }


    }
}
