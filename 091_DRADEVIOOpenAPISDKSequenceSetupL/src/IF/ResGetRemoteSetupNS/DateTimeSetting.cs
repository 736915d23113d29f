/*
 * Stores a date and time as separate text parts (year, month, day, hour, minute) plus a TimeZone
 * object, with copy and compare methods. Clone copies the text parts by reference and takes the
 * TimeZone through that type's own Clone. Equals checks the six members in declaration order and
 * stops at the first mismatch. For the TimeZone, it relies on whatever Equals that type provides.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetRemoteSetupNS
{
    #region 構造体
    /// <summary>
    /// 日時設定
    /// </summary>
    public class DateTimeSetting
    {
        /// <summary>
        /// The parts are kept as text and never parsed here, so they are compared as text. For
        /// example, Month "5" and Month "05" make two instances unequal, and an out-of-range value
        /// such as "13" is accepted.
        /// </summary>
        private string m_Year;
        private string m_Month;
        private string m_Day;
        private string m_Hour;
        private string m_Minute;
        private TimeZone m_TimeZone;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DateTimeSetting()
        {
            // Makes the no-time-zone state explicit. Clone relies on it when the source has no
            // TimeZone.
            m_TimeZone = null;
        }

        /// <summary>
        /// クローンメソッド
        /// </summary>
        /// <returns>DateTimeSettingインスタンス</returns>
        public DateTimeSetting Clone()
        {
            DateTimeSetting cloneObj = new DateTimeSetting();
            cloneObj.Year = m_Year;
            cloneObj.Month = m_Month;
            cloneObj.Day = m_Day;
            cloneObj.Hour = m_Hour;
            cloneObj.Minute = m_Minute;
            // Without this check, a null TimeZone would throw on the Clone call. The copy instead
            // keeps the null set by its constructor. When a TimeZone is present, the copy receives
            // TimeZone.Clone's result rather than the original reference.
            if (m_TimeZone != null)
            {
                cloneObj.TimeZone = m_TimeZone.Clone();
            }
            return cloneObj;
        }

        /// <summary>
        /// 比較メソッド
        /// </summary>
        /// <param name="obj">比較元DateTimeSettingインスタンス</param>
        /// <returns>真偽値</returns>
        /// <remarks>
        /// obj!=NULLの場合、[obj==this]を返却します。
        /// obj==NULLの場合、falseを返却します。
        /// </remarks>
        public bool Equals(DateTimeSetting obj)
        {
            // この型が持つプロパティを比較する。
            if (obj != null)
            {
                if (this.m_Year == null
                    && obj.Year != null
                    || this.m_Year != null
                    && obj.Year == null)
                {
                    return false;
                }
                if (this.m_Year != null
                    && obj.Year != null
                    && !obj.Year.Equals(this.m_Year))
                {
                    return false;
                }

                if (this.m_Month == null
                    && obj.Month != null
                    || this.m_Month != null
                    && obj.Month == null)
                {
                    return false;
                }
                if (this.m_Month != null
                    && obj.Month != null
                    && !obj.Month.Equals(this.m_Month))
                {
                    return false;
                }

                if (this.m_Day == null
                    && obj.Day != null
                    || this.m_Day != null
                    && obj.Day == null)
                {
                    return false;
                }
                if (this.m_Day != null
                    && obj.Day != null
                    && !obj.Day.Equals(this.m_Day))
                {
                    return false;
                }

                if (this.m_Hour == null
                    && obj.Hour != null
                    || this.m_Hour != null
                    && obj.Hour == null)
                {
                    return false;
                }
                if (this.m_Hour != null
                    && obj.Hour != null
                    && !obj.Hour.Equals(this.m_Hour))
                {
                    return false;
                }

                if (this.m_Minute == null
                    && obj.Minute != null
                    || this.m_Minute != null
                    && obj.Minute == null)
                {
                    return false;
                }
                if (this.m_Minute != null
                    && obj.Minute != null
                    && !obj.Minute.Equals(this.m_Minute))
                {
                    return false;
                }

                // A TimeZone present on only one side makes the instances unequal. When both are
                // null, the time zones count as matching.
                if (this.m_TimeZone == null
                    && obj.TimeZone != null
                    || this.m_TimeZone != null
                    && obj.TimeZone == null)
                {
                    return false;
                }
                // Called on obj's TimeZone with this one as the argument. The result therefore
                // depends on which Equals overload the TimeZone type resolves to.
                if (this.m_TimeZone != null
                    && obj.TimeZone != null
                    && !obj.TimeZone.Equals(this.m_TimeZone))
                {
                    return false;
                }

                return true;
            }
            // A null argument is never equal.
            return false;
        }

        /// <summary>
        /// Year
        /// 年	
        /// </summary>
        public string Year
        {
            get { return m_Year; }
            set { m_Year = value; }
        }

        /// <summary>
        /// Month
        /// 月
        /// </summary>
        public string Month
        {
            get { return m_Month; }
            set { m_Month = value; }
        }

        /// <summary>
        /// Day
        /// 日
        /// </summary>
        public string Day
        {
            get { return m_Day; }
            set { m_Day = value; }
        }

        /// <summary>
        /// Hour
        /// 時
        /// </summary>
        public string Hour
        {
            get { return m_Hour; }
            set { m_Hour = value; }
        }

        /// <summary>
        /// Minute
        /// 分
        /// </summary>
        public string Minute
        {
            get { return m_Minute; }
            set { m_Minute = value; }
        }

        /// <summary>
        /// TimeZone
        /// タイムゾーン
        /// </summary>
        public TimeZone TimeZone
        {
            get { return m_TimeZone; }
            set { m_TimeZone = value; }
        }

    }
    #endregion 構造体
}
