/*
 * Holds one application-grouping node as a mutable object: its own DefineItem, three DefineItem
 * leaves, and two nested registration-list objects, each behind a plain get/set property. No field
 * is initialised, so every member is null until a caller assigns it. The setters store whatever is
 * passed, null included, with no checks.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ApplicationGroupingSettingNS
{
    public class ApplicationGroupingSetting
    {
        /// <summary>
        /// ThisItem is the node's own DefineItem and sits apart from the child entries declared
        /// below it.
        /// </summary>
        private DefineItem m_ThisItem;
        private DefineItem m_Enable;
        private DefineItem m_GroupNo;
        private DefineItem m_GroupName;
        /// <summary>
        /// The two registration lists have distinct types and separate fields, so replacing one
        /// through its setter leaves the other unchanged.
        /// </summary>
        private ApplicationRegistrationList m_ApplicationRegistrationList;
        private GeneralApplicationRegistrationList m_GeneralApplicationRegistrationList;

        public DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }

        public DefineItem Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }

        public DefineItem GroupNo
        {
            get { return m_GroupNo; }
            set { m_GroupNo = value; }
        }

        public DefineItem GroupName
        {
            get { return m_GroupName; }
            set { m_GroupName = value; }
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
