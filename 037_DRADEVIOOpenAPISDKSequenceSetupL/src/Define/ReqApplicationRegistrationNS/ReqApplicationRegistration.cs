/*
 * Models the definition tree of an application registration request: an entry for the request
 * node, a registration type from Common.RegistrationTypeNS, an ApplicationRegistration object, a
 * SolutionKey entry and a DetailSetting from Common.DetailSettingNS. Every property is a plain
 * get/set, so the request is built by assigning each part. Nothing here requires any part to be
 * present.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqApplicationRegistrationNS
{
    public class ReqApplicationRegistration
    {
        private CheckData.DefineItem m_ThisItem;
        private Common.RegistrationTypeNS.RegistrationType m_RegistrationType;
        /// <summary>
        /// The type name is unqualified, so C# resolves it from this namespace outward. The
        /// ApplicationRegistration classes in the account map namespaces are distinct types.
        /// </summary>
        private ApplicationRegistration m_ApplicationRegistration;
        private CheckData.DefineItem m_SolutionKey;
        private Common.DetailSettingNS.DetailSetting m_DetailSetting;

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

        public Common.RegistrationTypeNS.RegistrationType RegistrationType
        {
            get
            {
                return m_RegistrationType;
            }
            set
            {
                m_RegistrationType = value;
            }
        }

        public ApplicationRegistration ApplicationRegistration
        {
            get
            {
                return m_ApplicationRegistration;
            }
            set
            {
                m_ApplicationRegistration = value;
            }
        }

        public CheckData.DefineItem SolutionKey
        {
            get
            {
                return m_SolutionKey;
            }
            set
            {
                m_SolutionKey = value;
            }
        }

        public Common.DetailSettingNS.DetailSetting DetailSetting
        {
            get
            {
                return m_DetailSetting;
            }
            set
            {
                m_DetailSetting = value;
            }
        }


    }
}
