/*
 * Holds ThisItem, SleepTransition and SleepTransitionTime as DefineItem properties that only read
 * and write their fields. The time entry is not tied to the transition entry here, so either one
 * can be set, replaced or left null on its own.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.PowerSaveSettingNS
{
    public class SleepSetting
    {
        private DefineItem m_ThisItem;
        private DefineItem m_SleepTransition;
        private DefineItem m_SleepTransitionTime;

        public DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }

        public DefineItem SleepTransition
        {
            get { return m_SleepTransition; }
            set { m_SleepTransition = value; }
        }

        public DefineItem SleepTransitionTime
        {
            get { return m_SleepTransitionTime; }
            set { m_SleepTransitionTime = value; }
        }
    }
}
