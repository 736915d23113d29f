/*
 * Holds three DefineItem references, ThisItem, Entry and AccountLimit. Each sits behind a plain
 * get/set property with no checks, so any value, null included, is stored and read back unchanged.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.AccountLimitationNS
{
    public class AccountLimitation
    {

        private DefineItem m_ThisItem;
        private DefineItem m_Entry;
        private DefineItem m_AccountLimit;

        /// <summary>
        /// All three references start null and stay null until a caller sets them, so readers must
        /// check for null before use.
        /// </summary>
        public AccountLimitation()
        {
            m_ThisItem = null;
            m_Entry = null;
            m_AccountLimit = null;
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

        public DefineItem Entry
        {
            get
            {
                return m_Entry;
            }
            set
            {
                m_Entry = value;
            }
        }

        public DefineItem AccountLimit
        {
            get
            {
                return m_AccountLimit;
            }
            set
            {
                m_AccountLimit = value;
            }
        }
    }
}
