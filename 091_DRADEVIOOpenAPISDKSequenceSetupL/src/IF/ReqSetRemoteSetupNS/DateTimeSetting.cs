/*
 * Holds a date and time as separate year, month, day, hour and minute strings, plus an optional
 * time zone object, and supports copying and comparing them. Clone copies the strings as
 * references and copies the time zone through its own Clone. Equals checks the five strings, then
 * the time zone, and returns false at the first difference.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetRemoteSetupNS
{
    /// <summary>
    /// 日時設定
    /// </summary>
    public class DateTimeSetting
    {

        private string m_Year;
        private string m_Month;
        private string m_Day;
        private string m_Hour;
        private string m_Minute;
        /// <summary>
        /// Starts null and may stay null; Clone and Equals both handle the null case before
        /// touching it.
        /// </summary>
        private TimeZone m_TimeZone;

        #region 公開メソッド

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DateTimeSetting()
        {
            // Leaves the time zone unset explicitly; the date and time strings are null by default
            // as well.
            m_TimeZone = null;
        }

        /// <summary>
        /// クローン作成
        /// </summary>
        /// <returns></returns>
        public DateTimeSetting Clone()
        {
            DateTimeSetting cloneObj = new DateTimeSetting();
            cloneObj.Year = m_Year;
            cloneObj.Month = m_Month;
            cloneObj.Day = m_Day;
            cloneObj.Hour = m_Hour;
            cloneObj.Minute = m_Minute;
            // Without this check, cloning an instance that has no time zone would call Clone on
            // null and throw NullReferenceException.
            if (m_TimeZone != null)
            {
                // The clone receives the object returned by the time zone's own Clone rather than
                // the same reference.
                cloneObj.TimeZone = m_TimeZone.Clone();
            }
            return cloneObj;
        }

        /// <summary>
        /// 比較
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(DateTimeSetting obj)
        {
            // This is a typed overload, so object.Equals and hash lookups keep reference
            // semantics.
            if (obj != null)
            {
                if (m_Year == null && obj.Year != null)
                {
                    return false;
                }
                else if (m_Year != null && obj.Year == null)
                {
                    return false;
                }
                else if (m_Year != null && obj.Year != null)
                {
                    // Values are compared as text, so a month of "1" and one of "01" are unequal
                    // even though they name the same month.
                    if (!obj.Year.Equals(m_Year))
                    {
                        return false;
                    }
                }
                if (m_Month == null && obj.Month != null)
                {
                    return false;
                }
                else if (m_Month != null && obj.Month == null)
                {
                    return false;
                }
                else if (m_Month != null && obj.Month != null)
                {
                    if (!obj.Month.Equals(m_Month))
                    {
                        return false;
                    }
                }
                if (m_Day == null && obj.Day != null)
                {
                    return false;
                }
                else if (m_Day != null && obj.Day == null)
                {
                    return false;
                }
                else if (m_Day != null && obj.Day != null)
                {
                    if (!obj.Day.Equals(m_Day))
                    {
                        return false;
                    }
                }
                if (m_Hour == null && obj.Hour != null)
                {
                    return false;
                }
                else if (m_Hour != null && obj.Hour == null)
                {
                    return false;
                }
                else if (m_Hour != null && obj.Hour != null)
                {
                    if (!obj.Hour.Equals(m_Hour))
                    {
                        return false;
                    }
                }
                // Minute follows the same pattern; for example, "5" and "05" differ.
                if (m_Minute == null && obj.Minute != null)
                {
                    return false;
                }
                else if (m_Minute != null && obj.Minute == null)
                {
                    return false;
                }
                else if (m_Minute != null && obj.Minute != null)
                {
                    if (!obj.Minute.Equals(m_Minute))
                    {
                        return false;
                    }
                }
                // Two missing time zones count as equal; a time zone missing on one side only
                // returns false.
                if (m_TimeZone == null && obj.TimeZone != null)
                {
                    return false;
                }
                else if (m_TimeZone != null && obj.TimeZone == null)
                {
                    return false;
                }
                else if (m_TimeZone != null && obj.TimeZone != null)
                {
                    // Comparison is delegated to the time zone's own Equals, so that type decides
                    // how deeply its contents are compared.
                    if (!obj.TimeZone.Equals(m_TimeZone))
                    {
                        return false;
                    }
                }

                // Reached only when all six members matched.
                return true;
            }
            else
            {
                return false;
            }
        }

        #endregion

        #region プロパティ

        /// <summary>
        /// 年
        /// </summary>
        public string Year
        {
            // The setters take any text, so nothing here checks that the values form a real date
            // or time.
            set { m_Year = value; }
            get { return m_Year; }
        }

        /// <summary>
        /// 月
        /// </summary>
        public string Month
        {
            set { m_Month = value; }
            get { return m_Month; }
        }

        /// <summary>
        /// 日
        /// </summary>
        public string Day
        {
            set { m_Day = value; }
            get { return m_Day; }
        }

        /// <summary>
        /// 時
        /// </summary>
        public string Hour
        {
            set { m_Hour = value; }
            get { return m_Hour; }
        }

        /// <summary>
        /// 分
        /// </summary>
        public string Minute
        {
            set { m_Minute = value; }
            get { return m_Minute; }
        }

        /// <summary>
        /// タイムゾーン情報
        /// </summary>
        public TimeZone TimeZone
        {
            // The setter stores the caller's object itself, so changes the caller later makes to
            // that object are seen here.
            set { m_TimeZone = value; }
            get { return m_TimeZone; }
        }

        #endregion
    }
}
