/*
 * Holds three DefineItem references, for the setting itself, NotifyTiming and
 * CounterNotificationFormat. Each is exposed by a get/set property that stores and returns the
 * value unchanged, with no checks.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS
{
    public class CounterManagementSetting
    {

        private DefineItem m_ThisItem;
        private DefineItem m_NotifyTiming;
        private DefineItem m_CounterNotificationFormat;

        /// <summary>
        /// All three start null, so a reader gets null for any item that was never assigned and
        /// must check before use.
        /// </summary>
        public CounterManagementSetting()
        {
            m_ThisItem = null;
            m_NotifyTiming = null;
            m_CounterNotificationFormat = null;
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

        public DefineItem NotifyTiming
        {
            get
            {
                return m_NotifyTiming;
            }
            set
            {
                m_NotifyTiming = value;
            }
        }

        public DefineItem CounterNotificationFormat
        {
            get
            {
                return m_CounterNotificationFormat;
            }
            set
            {
                m_CounterNotificationFormat = value;
            }
        }
    }
}
