using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;


//<TYPE name="DateTimeSetting_T" Ver="2.0.0">
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetRemoteSetupNS
{
	/// <summary>
	/// Date and time for remote setup. Every part is optional (MinOccurs 0), so any subset may be
	/// null. Year through minute are defined as uint but held as DefineItem. No setter checks
	/// ranges or whether the parts form a real date.
	/// </summary>
	public class DateTimeSetting
	{
		private DefineItem m_ThisItem;
		private DefineItem m_Year;
		private DefineItem m_Month;
		private DefineItem m_Day;
		private DefineItem m_Hour;
		private DefineItem m_Minute;
		/// <summary>
		/// TimeZone is a nested model rather than a DefineItem, so it carries its own items and may
		/// itself be null.
		/// </summary>
		private TimeZone m_TimeZone;


/* <ITEMowner>
 * </ITEMowner>*/
		public DateTimeSetting()
		{
		}

/* <ITEMfunction>, <ITEM>, , year, 0, 1, ,  </ITEM>, <ITEM x:class="uint" x:name="year" MaxOccurs="1" MinOccurs="0" />, </ITEMfunction> */
/* <ITEMfunction>, <ITEM>, , month, 0, 1, ,  </ITEM>, <ITEM x:class="uint" x:name="month" MaxOccurs="1" MinOccurs="0" />, </ITEMfunction> */
/* <ITEMfunction>, <ITEM>, , day, 0, 1, ,  </ITEM>, <ITEM x:class="uint" x:name="day" MaxOccurs="1" MinOccurs="0" />, </ITEMfunction> */
/* <ITEMfunction>, <ITEM>, , hour, 0, 1, ,  </ITEM>, <ITEM x:class="uint" x:name="hour" MaxOccurs="1" MinOccurs="0" />, </ITEMfunction> */
/* <ITEMfunction>, <ITEM>, , minute, 0, 1, ,  </ITEM>, <ITEM x:class="uint" x:name="minute" MaxOccurs="1" MinOccurs="0" />, </ITEMfunction> */
/* <ITEMfunction>, <ITEM>, , timeZone, 0, 1, ,  </ITEM>, <ITEM x:class="TimeZone" x:name="timeZone" MaxOccurs="1" MinOccurs="0" />, </ITEMfunction> */

		public DefineItem ThisItem
		{
			set
			{
				m_ThisItem=value;
			}
			get
			{
				return m_ThisItem;
			}
		}

		public DefineItem Year
		{
			set
			{
				m_Year=value;
			}
			get
			{
				return m_Year;
			}
		}

		// 月
		public DefineItem Month
		{
			set
			{
				m_Month=value;
			}
			get
			{
				return m_Month;
			}
		}

		// 日
		public DefineItem Day
		{
			set
			{
				m_Day=value;
			}
			get
			{
				return m_Day;
			}
		}

		// 時
		public DefineItem Hour
		{
			set
			{
				m_Hour=value;
			}
			get
			{
				return m_Hour;
			}
		}

		// 分
		public DefineItem Minute
		{
			set
			{
				m_Minute=value;
			}
			get
			{
				return m_Minute;
			}
		}

		/// <summary>
		/// タイムゾーン
		/// </summary>
		/// <value>The time zone.</value>
		public TimeZone TimeZone
		{
			set
			{
				m_TimeZone=value;
			}
			get
			{
				return m_TimeZone;
			}
		}

	}
}
//</TYPE>
