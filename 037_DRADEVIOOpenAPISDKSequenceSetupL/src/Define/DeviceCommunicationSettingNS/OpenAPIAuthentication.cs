/*
 * Holds a UserName item and a Password item next to ThisItem. Both are stored and returned by
 * plain properties, with no transformation or masking in this class. The empty constructor sets
 * neither, so both stay at their defaults until assigned.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.DeviceCommunicationSettingNS
{
    using CheckData = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
    using CommonLibrary = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common;
    using Define = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;

    public class OpenAPIAuthentication
    {
        private CheckData.DefineItem m_ThisItem;
        private CheckData.DefineItem m_UserName;
        /// <summary>
        /// Held exactly like UserName; nothing here hides or alters the value on get.
        /// </summary>
        private CheckData.DefineItem m_Password;

        public OpenAPIAuthentication()
        {
        }

        public CheckData.DefineItem ThisItem
        {
            get
            {
                return this.m_ThisItem;
            }
            set
            {
                this.m_ThisItem = value;
            }
        }

        public CheckData.DefineItem UserName
        {
            get
            {
                return this.m_UserName;
            }
            set
            {
                this.m_UserName = value;
            }
        }

        public CheckData.DefineItem Password
        {
            get
            {
                return this.m_Password;
            }
            set
            {
                this.m_Password = value;
            }
        }
    }
}
