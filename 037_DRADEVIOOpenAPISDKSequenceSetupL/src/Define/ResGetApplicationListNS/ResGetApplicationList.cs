/*
 * Reply object handed back to the application for an application-list request. It carries a
 * CheckData.DefineItem and two registration lists. Each is kept in a private field behind a plain
 * get/set property that does no checking.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResGetApplicationListNS
{
    /// <summary>
    /// returned data to the application(the item of the exit document.(#36-9))
    /// </summary>
    public class ResGetApplicationList
    {
        /// <summary>
        /// All three fields stay null until a caller assigns them, because the empty constructor
        /// sets none of them.
        /// </summary>
        private CheckData.DefineItem m_ThisItem;
        private ApplicationRegistrationList m_ApplicationRegistrationList;
        private GeneralApplicationRegistrationList m_GeneralApplicationRegistrationList;

        /// <summary>
        /// A constructor.
        /// </summary>
        public ResGetApplicationList()
        {
        }

        public CheckData.DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }

        public ApplicationRegistrationList ApplicationRegistrationList
        {
            get { return m_ApplicationRegistrationList; }
            set { m_ApplicationRegistrationList = value; }
        }

        public GeneralApplicationRegistrationList GeneralApplicationRegistrationList
        {
            get { return m_GeneralApplicationRegistrationList; }
            set { m_GeneralApplicationRegistrationList = value; }
        }
    }
}
