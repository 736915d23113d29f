/*
 * Holds the BMLinks settings as eleven strings plus one nested BmlinksSetupPlace object, with
 * property access, a copy method and an equality test. Every value is stored exactly as set, so
 * port numbers, timeouts and the notify interval stay text, and nothing here checks their format
 * or range. Clone gives a new instance whose strings are copied by reference, which is enough
 * because strings are immutable. Its nested place is replaced by the result of that object's own
 * Clone. Equals walks the same twelve members in declaration order and returns false at the first
 * difference.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BmlinksSettingNS
{
	/// <summary>
	/// BMLinks設定クラス
	/// </summary>
	public class BmlinksSetting
	{
		#region メンバ変数
		private string m_Enable;
		private string m_UseSslSettingType;
		private string m_SoapPortNo;
		private string m_SoapSslPortNo;
		private string m_PrinterPortNo;
		private string m_PrinterSslPortNo;
		private string m_ServerTimeout;
		private string m_ClientTimeout;
		private string m_ServiceNotifyInterval;
		private string m_PrinterName;
		private string m_FriendlyName;
		/// <summary>
		/// Unlike the strings, this nested object needs its own Clone and Equals calls, and it
		/// stays null until a caller assigns it.
		/// </summary>
		private BmlinksSettingNS.BmlinksSetupPlace m_BmlinksSetupPlace;
		#endregion

		#region コンストラクタ
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public BmlinksSetting()
		{
			// Sets the nested place explicitly to null. Clone and Equals both test for null before
			// calling into it, so an instance with no place still copies and compares.
			this.m_BmlinksSetupPlace = null;
		}
		#endregion

		/// <summary>
		/// Assigns through the public properties rather than the fields, so the copy gets exactly
		/// what the getters return. A null place is left as the constructor's null instead of
		/// calling Clone on it.
		/// </summary>
		public BmlinksSetting Clone()
		{
			BmlinksSetting ret = new BmlinksSetting();

			ret.Enable = this.m_Enable;
			ret.UseSslSettingType = this.m_UseSslSettingType;
			ret.SoapPortNo = this.m_SoapPortNo;
			ret.SoapSslPortNo = this.m_SoapSslPortNo;
			ret.PrinterPortNo = this.m_PrinterPortNo;
			ret.PrinterSslPortNo = this.m_PrinterSslPortNo;
			ret.ServerTimeout = this.m_ServerTimeout;
			ret.ClientTimeout = this.m_ClientTimeout;
			ret.ServiceNotifyInterval = this.m_ServiceNotifyInterval;
			ret.PrinterName = this.m_PrinterName;
			ret.FriendlyName = this.m_FriendlyName;
			// Skipping Clone when the place is null avoids a NullReferenceException. The copy then
			// compares equal to the source on this member because both sides are null.
			if (this.m_BmlinksSetupPlace != null)
			{
				ret.BmlinksSetupPlace = this.m_BmlinksSetupPlace.Clone();
			}
			return ret;
		}

		/// <summary>
		/// Overloads Equals for this type without overriding Object.Equals or GetHashCode and
		/// without implementing IEquatable, so calls through an object reference and hashing
		/// collections use reference equality instead. A null argument returns false. For each
		/// member, null on exactly one side fails, two nulls pass, and two non-null strings must
		/// match case-sensitively. For example, PrinterPortNo "80" against "080" returns false
		/// because the text differs even though the numbers agree.
		/// </summary>
		public bool Equals(BmlinksSetting obj)
		{
			if (obj != null)
			{
				// m_Enable:string
				if(this.m_Enable == null && obj.Enable != null ||
				   this.m_Enable != null && obj.Enable == null)
				{
					return false;
				}
				if(this.m_Enable != null && obj.Enable != null &&
				   !obj.Enable.Equals(this.m_Enable))
				{
					return false;
				}
				// m_UseSslSettingType:string
				if(this.m_UseSslSettingType == null && obj.UseSslSettingType != null ||
				   this.m_UseSslSettingType != null && obj.UseSslSettingType == null)
				{
					return false;
				}
				if(this.m_UseSslSettingType != null && obj.UseSslSettingType != null &&
				   !obj.UseSslSettingType.Equals(this.m_UseSslSettingType))
				{
					return false;
				}
				// m_SoapPortNo:string
				if(this.m_SoapPortNo == null && obj.SoapPortNo != null ||
				   this.m_SoapPortNo != null && obj.SoapPortNo == null)
				{
					return false;
				}
				if(this.m_SoapPortNo != null && obj.SoapPortNo != null &&
				   !obj.SoapPortNo.Equals(this.m_SoapPortNo))
				{
					return false;
				}
				// m_SoapSslPortNo:string
				if(this.m_SoapSslPortNo == null && obj.SoapSslPortNo != null ||
				   this.m_SoapSslPortNo != null && obj.SoapSslPortNo == null)
				{
					return false;
				}
				if(this.m_SoapSslPortNo != null && obj.SoapSslPortNo != null &&
				   !obj.SoapSslPortNo.Equals(this.m_SoapSslPortNo))
				{
					return false;
				}
				// m_PrinterPortNo:string
				if(this.m_PrinterPortNo == null && obj.PrinterPortNo != null ||
				   this.m_PrinterPortNo != null && obj.PrinterPortNo == null)
				{
					return false;
				}
				if(this.m_PrinterPortNo != null && obj.PrinterPortNo != null &&
				   !obj.PrinterPortNo.Equals(this.m_PrinterPortNo))
				{
					return false;
				}
				// m_PrinterSslPortNo:string
				if(this.m_PrinterSslPortNo == null && obj.PrinterSslPortNo != null ||
				   this.m_PrinterSslPortNo != null && obj.PrinterSslPortNo == null)
				{
					return false;
				}
				if(this.m_PrinterSslPortNo != null && obj.PrinterSslPortNo != null &&
				   !obj.PrinterSslPortNo.Equals(this.m_PrinterSslPortNo))
				{
					return false;
				}
				// m_ServerTimeout:string
				if(this.m_ServerTimeout == null && obj.ServerTimeout != null ||
				   this.m_ServerTimeout != null && obj.ServerTimeout == null)
				{
					return false;
				}
				if(this.m_ServerTimeout != null && obj.ServerTimeout != null &&
				   !obj.ServerTimeout.Equals(this.m_ServerTimeout))
				{
					return false;
				}
				// m_ClientTimeout:string
				if(this.m_ClientTimeout == null && obj.ClientTimeout != null ||
				   this.m_ClientTimeout != null && obj.ClientTimeout == null)
				{
					return false;
				}
				if(this.m_ClientTimeout != null && obj.ClientTimeout != null &&
				   !obj.ClientTimeout.Equals(this.m_ClientTimeout))
				{
					return false;
				}
				// m_ServiceNotifyInterval:string
				if(this.m_ServiceNotifyInterval == null && obj.ServiceNotifyInterval != null ||
				   this.m_ServiceNotifyInterval != null && obj.ServiceNotifyInterval == null)
				{
					return false;
				}
				if(this.m_ServiceNotifyInterval != null && obj.ServiceNotifyInterval != null &&
				   !obj.ServiceNotifyInterval.Equals(this.m_ServiceNotifyInterval))
				{
					return false;
				}
				// m_PrinterName:string
				if(this.m_PrinterName == null && obj.PrinterName != null ||
				   this.m_PrinterName != null && obj.PrinterName == null)
				{
					return false;
				}
				if(this.m_PrinterName != null && obj.PrinterName != null &&
				   !obj.PrinterName.Equals(this.m_PrinterName))
				{
					return false;
				}
				// m_FriendlyName:string
				if(this.m_FriendlyName == null && obj.FriendlyName != null ||
				   this.m_FriendlyName != null && obj.FriendlyName == null)
				{
					return false;
				}
				if(this.m_FriendlyName != null && obj.FriendlyName != null &&
				   !obj.FriendlyName.Equals(this.m_FriendlyName))
				{
					return false;
				}
				// m_BmlinksSetupPlace:BmlinksSetupPlace
				if(this.m_BmlinksSetupPlace == null && obj.BmlinksSetupPlace != null ||
				   this.m_BmlinksSetupPlace != null && obj.BmlinksSetupPlace == null)
				{
					return false;
				}
				// Calls Equals on the argument's place with this instance's place, so the result
				// depends on how that type compares. Both sides are known non-null here, because
				// the previous check already returned on a one-sided null.
				if(this.m_BmlinksSetupPlace != null && obj.BmlinksSetupPlace != null &&
				   !obj.BmlinksSetupPlace.Equals(this.m_BmlinksSetupPlace))
				{
					return false;
				}
				// Reached only when all twelve members have passed both their null check and their
				// value check.
				return true;
			}
			else
			{
				return false;
			}
		}

		#region プロパティ
		/// <summary>
		/// Enable
		/// </summary>
		public string Enable
		{
			get
			{
				return m_Enable;
			}
			set
			{
				m_Enable = value;
			}
		}

		/// <summary>
		/// UseSslSettingType
		/// </summary>
		public string UseSslSettingType
		{
			get
			{
				return m_UseSslSettingType;
			}
			set
			{
				m_UseSslSettingType = value;
			}
		}

		/// <summary>
		/// SoapPortNo
		/// </summary>
		public string SoapPortNo
		{
			get
			{
				return m_SoapPortNo;
			}
			set
			{
				m_SoapPortNo = value;
			}
		}

		/// <summary>
		/// SoapSslPortNo
		/// </summary>
		public string SoapSslPortNo
		{
			get
			{
				return m_SoapSslPortNo;
			}
			set
			{
				m_SoapSslPortNo = value;
			}
		}

		/// <summary>
		/// PrinterPortNo
		/// </summary>
		public string PrinterPortNo
		{
			get
			{
				return m_PrinterPortNo;
			}
			set
			{
				m_PrinterPortNo = value;
			}
		}

		/// <summary>
		/// PrinterSslPortNo
		/// </summary>
		public string PrinterSslPortNo
		{
			get
			{
				return m_PrinterSslPortNo;
			}
			set
			{
				m_PrinterSslPortNo = value;
			}
		}

		/// <summary>
		/// ServerTimeout
		/// </summary>
		public string ServerTimeout
		{
			get
			{
				return m_ServerTimeout;
			}
			set
			{
				m_ServerTimeout = value;
			}
		}

		/// <summary>
		/// ClientTimeout
		/// </summary>
		public string ClientTimeout
		{
			get
			{
				return m_ClientTimeout;
			}
			set
			{
				m_ClientTimeout = value;
			}
		}

		/// <summary>
		/// ServiceNotifyInterval
		/// </summary>
		public string ServiceNotifyInterval
		{
			get
			{
				return m_ServiceNotifyInterval;
			}
			set
			{
				m_ServiceNotifyInterval = value;
			}
		}

		/// <summary>
		/// PrinterName
		/// </summary>
		public string PrinterName
		{
			get
			{
				return m_PrinterName;
			}
			set
			{
				m_PrinterName = value;
			}
		}

		/// <summary>
		/// FriendlyName
		/// </summary>
		public string FriendlyName
		{
			get
			{
				return m_FriendlyName;
			}
			set
			{
				m_FriendlyName = value;
			}
		}
		/// <summary>
		/// BmlinksSetupPlace
		/// </summary>
		public BmlinksSettingNS.BmlinksSetupPlace BmlinksSetupPlace
		{
			get
			{
				return m_BmlinksSetupPlace;
			}
			set
			{
				m_BmlinksSetupPlace = value;
			}
		}

		#endregion
	}
}
