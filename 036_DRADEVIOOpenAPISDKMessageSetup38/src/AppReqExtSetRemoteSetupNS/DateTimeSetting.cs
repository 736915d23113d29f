using System;
namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetRemoteSetupNS
{
    /// <summary>
    /// Class "DateTime"
    /// </summary>
    public class DateTimeSetting
    {
        // YYYY
        /// <summary>
        /// "Year"
        /// Easily handled from outside, so get and set.
        /// </summary>
        private String m_Year;
        // MM
        /// <summary>
        /// "Month"
        /// Easily handled from outside, so get and set.
        /// </summary>
        private String m_Month;
        // DD
        /// <summary>
        /// "Day"
        /// Easily handled from outside, so get and set.
        /// </summary>
        private String m_Day;
        // HH
        /// <summary>
        /// "Hour"
        /// Easily handled from outside, so get and set.
        /// </summary>
        private String m_Hour;
        // mm
        /// <summary>
        /// "Minute"
        /// Easily handled from outside, so get and set.
        /// </summary>
        private String m_Minute;
        /// <summary>
        /// "TimeZone"
        /// Easily handled from outside, so get and set.
        /// </summary>
        private TimeZone m_TimeZone;

        ///<summary>
        ///constructor...
        ///</summary>
        public DateTimeSetting()
        {
            // Every field starts as null, and Clone and Equals both accept a null time zone.
            m_TimeZone = null;
        }
        ///<summary>
        /// Clone
        ///</summary>
        public DateTimeSetting Clone()
        {
            DateTimeSetting cloneDateTimeSetting = new DateTimeSetting();
            cloneDateTimeSetting.Year = m_Year;
            cloneDateTimeSetting.Month = m_Month;
            cloneDateTimeSetting.Day = m_Day;
            cloneDateTimeSetting.Hour = m_Hour;
            cloneDateTimeSetting.Minute = m_Minute;
            // Without this check, cloning a setting with no time zone would fail on the call
            // below; the clone keeps the null from its constructor instead.
            if (m_TimeZone != null)
            {
                // The time zone goes through its own Clone rather than being shared by reference.
                // The strings above can be assigned directly because they are immutable.
                cloneDateTimeSetting.TimeZone = m_TimeZone.Clone();
            }
            return cloneDateTimeSetting;
        }

        /// <summary>
        /// "Year"
        /// Easily handled from outside, so get and set.
        /// </summary>
        public string Year
        {
            set
            {
                m_Year = value;
            }
            get
            {
                return m_Year;
            }
        }
        /// <summary>
        /// "Month"
        /// Easily handled from outside, so get and set.
        /// </summary>
        public string Month
        {
            set
            {
                m_Month = value;
            }
            get
            {
                return m_Month;
            }
        }
        /// <summary>
        /// "Day"
        /// Easily handled from outside, so get and set.
        /// </summary>
        public string Day
        {
            set
            {
                m_Day = value;
            }
            get
            {
                return m_Day;
            }
        }
        /// <summary>
        /// "Hour"
        /// Easily handled from outside, so get and set.
        /// </summary>
        public string Hour
        {
            set
            {
                m_Hour = value;
            }
            get
            {
                return m_Hour;
            }
        }
        /// <summary>
        /// "Minute"
        /// Easily handled from outside, so get and set.
        /// </summary>
        public string Minute
        {
            set
            {
                m_Minute = value;
            }
            get
            {
                return m_Minute;
            }
        }
        /// <summary>
        /// "TimeZone"
        /// Easily handled from outside, so get and set.
        /// </summary>
        public TimeZone TimeZone
        {
            set
            {
                m_TimeZone = value;
            }
            get
            {
                return m_TimeZone;
            }
        }

        ///<summary>
        ///Evaluate for equality
        ///</summary>
        public Boolean Equals(DateTimeSetting obj)
        {
            // This overloads rather than overrides Object.Equals, so code that calls
            // Equals(object) or uses hashing does not reach this field-by-field comparison.
            if (obj != null)
            {
                // A field that is null on only one side makes the settings unequal, while null on
                // both sides counts as a match and moves on to the next field.
                if (((this.m_Year == null) && (obj.Year != null)) || ((this.m_Year != null) && (obj.Year == null)))
                {
                    return false;
                }
                // Strings compare ordinally and exactly as stored, so Month "09" and "9" are
                // unequal even though both mean September.
                if ((this.m_Year != null) && (obj.Year!= null && !obj.Year.Equals(this.m_Year)))
                {
                    return false;
                }
                if (((this.m_Month == null) && (obj.Month != null)) || ((this.m_Month != null) && (obj.Month == null)))
                {
                    return false;
                }
                if ((this.m_Month != null) && (obj.Month != null && !obj.Month.Equals(this.m_Month)))
                {
                    return false;
                }
                if (((this.m_Day == null) && (obj.Day != null)) || ((this.m_Day != null) && (obj.Day == null)))
                {
                    return false;
                }
                if ((this.m_Day != null) && (obj.Day != null && !obj.Day.Equals(this.m_Day)))
                {
                    return false;
                }
                if (((this.m_Hour == null) && (obj.Hour != null)) || ((this.m_Hour != null) && (obj.Hour == null)))
                {
                    return false;
                }
                if ((this.m_Hour != null) && (obj.Hour != null && !obj.Hour.Equals(this.m_Hour)))
                {
                    return false;
                }
                if (((this.m_Minute == null) && (obj.Minute != null)) || ((this.m_Minute != null) && (obj.Minute == null)))
                {
                    return false;
                }
                if ((this.m_Minute != null) && (obj.Minute != null && !obj.Minute.Equals(this.m_Minute)))
                {
                    return false;
                }
                if (((this.m_TimeZone == null) && (obj.TimeZone != null)) || ((this.m_TimeZone != null) && (obj.TimeZone == null)))
                {
                    return false;
                }
                // The time zone is compared through its own Equals, so any leniency or strictness
                // it has carries over to this result.
                if ((this.m_TimeZone != null) && (obj.TimeZone != null && !obj.TimeZone.Equals(this.m_TimeZone)))
                {
                    return false;
                }
                return true;
            }
            // A null argument is never equal, even to a setting whose fields are all null.
            return false;
        }
    }
}
