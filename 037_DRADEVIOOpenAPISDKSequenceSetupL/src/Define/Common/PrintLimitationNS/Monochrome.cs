/*
 * Keeps three DefineItem references, ThisItem, Entry and Limit. Each sits behind a get/set
 * property that returns exactly what was last assigned, with no range or null check on Limit.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.PrintLimitationNS
{
    public class Monochrome
    {

        private DefineItem m_ThisItem;
        private DefineItem m_Entry;
        private DefineItem m_Limit;

        /// <summary>
        /// All three begin null and remain null until a caller sets them.
        /// </summary>
        public Monochrome()
        {
            m_ThisItem = null;
            m_Entry = null;
            m_Limit = null;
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

        public DefineItem Limit
        {
            get
            {
                return m_Limit;
            }
            set
            {
                m_Limit = value;
            }
        }
    }
}
