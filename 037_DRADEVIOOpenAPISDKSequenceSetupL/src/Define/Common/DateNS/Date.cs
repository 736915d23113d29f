/*
 * Holds definition entries for a date and time split into six parts, from year down to second,
 * each a CheckData.DefineItem, plus ThisItem for the date as a whole. The properties store and
 * return values without validation, so combinations such as a day with no month are not rejected
 * here. Unlike the Value class in ControlNS, it has a seconds entry and no time-zone member.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DateNS
{
    public class Date
    {
        /// <summary>
        /// This is the entry for the date node itself, kept apart from the six part entries below.
        /// </summary>
        private CheckData.DefineItem m_ThisItem;
        private CheckData.DefineItem m_Year;
        private CheckData.DefineItem m_Month;
        private CheckData.DefineItem m_Day;
        private CheckData.DefineItem m_Hour;
        private CheckData.DefineItem m_Minute;
        private CheckData.DefineItem m_Second;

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

        public CheckData.DefineItem Year
        {
            get
            {
                return m_Year;
            }
            set
            {
                m_Year = value;
            }
        }

        public CheckData.DefineItem Month
        {
            get
            {
                return m_Month;
            }
            set
            {
                m_Month = value;
            }
        }

        public CheckData.DefineItem Day
        {
            get
            {
                return m_Day;
            }
            set
            {
                m_Day = value;
            }
        }

        public CheckData.DefineItem Hour
        {
            get
            {
                return m_Hour;
            }
            set
            {
                m_Hour = value;
            }
        }

        public CheckData.DefineItem Minute
        {
            get
            {
                return m_Minute;
            }
            set
            {
                m_Minute = value;
            }
        }

        /// <summary>
        /// Second is the only part this class has beyond what ControlNS.Value holds.
        /// </summary>
        public CheckData.DefineItem Second
        {
            get
            {
                return m_Second;
            }
            set
            {
                m_Second = value;
            }
        }


    }
}
