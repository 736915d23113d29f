/*
 * Groups three members: a DefineItem for the list itself, a DefineItem ArraySize and a single
 * AuthenticationServerInformation object. Plain properties store and return each one as given.
 * Only one AuthenticationServerInformation reference is held, and nothing here ties ArraySize to
 * it.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.AuthenticationInformationNS
{
    public class AuthenticationServerInformationList
    {

        private DefineItem m_ThisItem;
        private DefineItem m_ArraySize;
        private AuthenticationServerInformation m_AuthenticationServerInformation;

        /// <summary>
        /// Every member starts at null, so a new list has neither a size nor an entry until a
        /// caller sets them.
        /// </summary>
        public AuthenticationServerInformationList()
        {
            m_ThisItem = null;
            m_ArraySize = null;
            m_AuthenticationServerInformation = null;
        }

        public DefineItem ThisItem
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

        public DefineItem ArraySize
        {
            get
            {
                return m_ArraySize;
            }
            set
            {
                m_ArraySize = value;
            }
        }

        public AuthenticationServerInformation AuthenticationServerInformation
        {
            get
            {
                return m_AuthenticationServerInformation;
            }
            set
            {
                m_AuthenticationServerInformation = value;
            }
        }
    }
}
