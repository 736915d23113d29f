/*
 * Holds a node's own DefineItem, a nested ApplicationRegistration object and an Enable item. Each
 * sits behind a get/set property that stores any value without checks and is null until assigned.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.SingleSignOnSettingNS
{
    public class SingleSignOnSettingDetail
    {
        private DefineItem m_ThisItem;
        private ApplicationRegistration m_ApplicationRegistration;
        private DefineItem m_Enable;

        public DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }

        public ApplicationRegistration ApplicationRegistration
        {
            get { return m_ApplicationRegistration; }
            set { m_ApplicationRegistration = value; }
        }

        public DefineItem Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }
    }
}
