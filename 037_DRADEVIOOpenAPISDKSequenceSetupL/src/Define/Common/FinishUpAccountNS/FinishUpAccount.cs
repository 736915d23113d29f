/*
 * Groups the definition entries for finishing operations: an entry for the node itself, nested
 * Staple and Fold objects, and a Punch entry. The properties store and return whatever was
 * assigned.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.FinishUpAccountNS
{
    public class FinishUpAccount
    {
        private CheckData.DefineItem m_ThisItem;
        private Staple m_Staple;
        /// <summary>
        /// Punch is a single CheckData.DefineItem, while Staple and Fold are their own types with
        /// further members.
        /// </summary>
        private CheckData.DefineItem m_Punch;
        private Fold m_Fold;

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

        public Staple Staple
        {
            get
            {
                return m_Staple;
            }
            set
            {
                m_Staple = value;
            }
        }

        public CheckData.DefineItem Punch
        {
            get
            {
                return m_Punch;
            }
            set
            {
                m_Punch = value;
            }
        }

        public Fold Fold
        {
            get
            {
                return m_Fold;
            }
            set
            {
                m_Fold = value;
            }
        }


    }
}
