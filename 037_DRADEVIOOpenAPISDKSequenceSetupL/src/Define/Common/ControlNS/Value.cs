/*
 * Holds definition entries for a date-and-time value split into year, month, day, hour and minute,
 * plus a nested TimeZone2 object for the zone. Every property is a plain get/set pair with no
 * range or consistency checks, so nothing stops a month entry being set without a year or a day.
 * Unlike the Date class, it has no seconds entry.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ControlNS
{
    public class Value
    {
        private CheckData.DefineItem m_ThisItem;
        private CheckData.DefineItem m_Year;
        private CheckData.DefineItem m_Month;
        private CheckData.DefineItem m_Day;
        private CheckData.DefineItem m_Hour;
        private CheckData.DefineItem m_Minute;
        /// <summary>
        /// This is the only member that is a nested object rather than a CheckData.DefineItem, so
        /// zone details are reached through it.
        /// </summary>
        private TimeZone2 m_TimeZone2;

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

        /// <summary>
        /// Minute is the finest unit this class carries.
        /// </summary>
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

        public TimeZone2 TimeZone2
        {
            get
            {
                return m_TimeZone2;
            }
            set
            {
                m_TimeZone2 = value;
            }
        }


    }
}
