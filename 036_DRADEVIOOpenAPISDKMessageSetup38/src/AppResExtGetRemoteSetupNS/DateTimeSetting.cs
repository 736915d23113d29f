/*
 * Carries a date and time as five separate strings (year, month, day, hour and minute) plus a
 * nested TimeZone object for a remote-setup response. Nothing here parses or range-checks the
 * parts, so any text can be stored. Clone copies the strings and clones TimeZone when it is
 * present. Equals compares the six members in declaration order and stops at the first difference.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetRemoteSetupNS
{
    /// <summary>
    /// DateTimeSettingを定義したクラスです。
    /// </summary> 
    public class DateTimeSetting
    {
//<title id="20017/DateTimeSetting/m_Year">
// CATEGORY:TYPEDECL
// TYPE:CLASS
      
//● 概要
// Yearを定義したタグです。
//</title>
      private string m_Year;

//<title id="20018/DateTimeSetting/m_Month">
// CATEGORY:TYPEDECL
// TYPE:CLASS
      
//● 概要
// Monthを定義したタグです。
//</title>
      private string m_Month;

//<title id="20019/DateTimeSetting/m_Day">
// CATEGORY:TYPEDECL
// TYPE:CLASS
      
//● 概要
// Dayを定義したタグです。
//</title>

      private string m_Day;

//<title id="20020/DateTimeSetting/m_Hour">
// CATEGORY:TYPEDECL
// TYPE:CLASS
      
//● 概要
// Hourを定義したタグです。
//</title>

      private string m_Hour;


//<title id="20021/DateTimeSetting/m_Minute">
// CATEGORY:TYPEDECL
// TYPE:CLASS
      
//● 概要
// Minuteを定義したタグです。
//</title>
      private string m_Minute;

//<title id="20022/DateTimeSetting/m_TimeZone">
// CATEGORY:TYPEDECL
// TYPE:CLASS
      
//● 概要
// TimeZoneを定義したタグです。
//</title>
      private TimeZone m_TimeZone;

        /// <summary>
        /// コンストラクター。
        /// </summary>
        public DateTimeSetting(){
            // Only TimeZone is set explicitly, but the five strings are also null by default, so a
            // new instance holds no date at all.
            m_TimeZone = null;
        }
      /// <summary>
      /// クラスの内容をコピーしたものを返します。
      /// </summary> 
      public DateTimeSetting Clone()
      {
        // The copy starts with TimeZone null and keeps it that way when the source has none.
        DateTimeSetting obj = new DateTimeSetting() ;
        obj.Year = m_Year ;
        obj.Month = m_Month ;
        obj.Day = m_Day ;
        obj.Hour = m_Hour ;
        obj.Minute = m_Minute ;
            // Cloning TimeZone only when it is present prevents a NullReferenceException and keeps
            // null as null.
            if(m_TimeZone != null){
                obj.TimeZone = m_TimeZone.Clone();
        }
        return obj;
		  }

      /// <summary>
      /// クラスの内容が同じかどうかを返します。
      /// </summary> 
      public bool Equals(DateTimeSetting obj)
      {
          // A null argument gives false, and members that are null on both sides count as equal.
          if (obj != null)
          {
              if ((this.m_Year == null && obj.Year != null)
                 || (this.m_Year != null && obj.Year == null))
              {
                   return false;
              }
              // The parts are compared as text, not as numbers, and the comparison is
              // case-sensitive. A Month of "3" and one of "03" are unequal even though both would
              // parse to 3.
              if (this.m_Year != null && obj.Year != null && !obj.Year.Equals(m_Year))
              {
                   return false;
              }
              if ((this.m_Month == null && obj.Month != null)
                 || (this.m_Month != null && obj.Month == null))
              {
                   return false;
              }
              if (this.m_Month != null && obj.Month != null && !obj.Month.Equals(m_Month))
              {
                   return false;
              }
              if ((this.m_Day == null && obj.Day != null)
                 || (this.m_Day != null && obj.Day == null))
              {
                   return false;
              }
              if (this.m_Day != null && obj.Day != null && !obj.Day.Equals(m_Day))
              {
                   return false;
              }
              if ((this.m_Hour == null && obj.Hour != null)
                 || (this.m_Hour != null && obj.Hour == null))
              {
                   return false;
              }
              if (this.m_Hour != null && obj.Hour != null && !obj.Hour.Equals(m_Hour))
              {
                   return false;
              }
              if ((this.m_Minute == null && obj.Minute != null)
                 || (this.m_Minute != null && obj.Minute == null))
              {
                   return false;
              }
              if (this.m_Minute != null && obj.Minute != null && !obj.Minute.Equals(m_Minute))
              {
                   return false;
              }
              if ((this.m_TimeZone == null && obj.TimeZone != null)
                 || (this.m_TimeZone != null && obj.TimeZone == null))
              {
                   return false;
              }
              // The comparison is left to TimeZone.Equals, called on the argument's member with
              // this instance's member as the parameter.
              if (this.m_TimeZone != null && obj.TimeZone != null && !obj.TimeZone.Equals(m_TimeZone))
              {
                   return false;
              }
              // This is reached only when every member matched, including the case where all are
              // null on both sides.
              return true;
          }
          return false;
      }

// <define id="20017">
      public string Year
      {
          get { return m_Year; }
          set { this.m_Year = value; }
      }
// </define>
// <define id="20018">
      public string Month
      {
          get { return m_Month; }
          set { this.m_Month = value; }
      }
// </define>
// <define id="20019">
      public string Day
      {
          get { return m_Day; }
          set { this.m_Day = value; }
      }
// </define>
// <define id="20020">
      public string Hour
      {
          get { return m_Hour; }
          set { this.m_Hour = value; }
      }
// </define>
// <define id="20021">
      public string Minute
      {
          get { return m_Minute; }
          set { this.m_Minute = value; }
      }
// </define>
// <define id="20022">
      public TimeZone TimeZone
      {
          get { return m_TimeZone; }
          // The setter stores the reference as given, so the caller and this object share the
          // TimeZone until Clone makes a separate one.
          set { this.m_TimeZone = value; }
      }
// </define>
    }
}
