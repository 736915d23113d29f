/*
 * Combines a DefineItem for the job log itself with two nested objects, an OpenAPIProtocolSetting
 * and a NearFullSetting. Each is kept by a plain get/set property that neither copies nor
 * validates what it is given.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS
{
    public class JobLog
    {

        private DefineItem m_ThisItem;
        private OpenAPIProtocolSetting m_OpenAPIProtocolSetting;
        private NearFullSetting m_NearFullSetting;

        /// <summary>
        /// The nested settings are not created here and start null, so callers must assign them
        /// before reaching their members.
        /// </summary>
        public JobLog()
        {
            m_ThisItem = null;
            m_OpenAPIProtocolSetting = null;
            m_NearFullSetting = null;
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

        public OpenAPIProtocolSetting OpenAPIProtocolSetting
        {
            get
            {
                return m_OpenAPIProtocolSetting;
            }
            set
            {
                m_OpenAPIProtocolSetting = value;
            }
        }

        public NearFullSetting NearFullSetting
        {
            get
            {
                return m_NearFullSetting;
            }
            set
            {
                m_NearFullSetting = value;
            }
        }
    }
}
