/*
 * Holds just an ID item beside ThisItem, set and read through plain properties. It is a separate
 * class from Define.Common.CustomSettingNS.CustomSetting, which SetApplicationParameter fills, so
 * the two are not interchangeable.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetCustomControlNS
{
    using CheckData = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
    using CommonLibrary = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common;
    using Define = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;

    public class CustomSetting
    {
        private CheckData.DefineItem m_ThisItem;
        private CheckData.DefineItem m_ID;

        public CustomSetting()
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

        public CheckData.DefineItem ID
        {
            get
            {
                return this.m_ID;
            }
            set
            {
                this.m_ID = value;
            }
        }
    }
}
