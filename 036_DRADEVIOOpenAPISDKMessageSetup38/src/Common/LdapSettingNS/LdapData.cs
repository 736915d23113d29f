/*
 * Holds fifteen string settings and two nested objects, InitSearchSetting and ConnectionData.
 * Clone copies the strings by reference and deep-copies each nested object through its own Clone,
 * so a copy shares nothing mutable with the source. Equals compares all seventeen members in
 * declaration order, stops at the first difference and treats two nulls as a match, with the
 * nested members deferring to their own Equals. LdapDataList stores these entries in an array and
 * calls Clone and Equals on each one.
 */
namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.LdapSettingNS
{
	/// <summary>
	/// LdapData.
	/// </summary>
	public class LdapData
	{

		#region Class constructor
		/// <summary>
		/// LdapData.class constructor.
		/// </summary>
		public LdapData()
		{
			// The nested members start null. Clone and Equals check for null before calling into
			// them, so an instance with neither one set works with both methods.
			this.m_InitSearchSetting = null;
			this.m_ConnectionData = null;
		}
		#endregion




		#region Clone
		/// <summary>
		/// Clone the object.
		/// </summary>
		/// <returns>Cloned instance</returns>
		public LdapData Clone()
		{
			LdapData ret = new LdapData();
			// Strings are immutable, so copying the reference gives the copy an independent value.
			ret.AllReset = this.m_AllReset;
			ret.ServerID = this.m_ServerID;
			ret.ServerName = this.m_ServerName;
			ret.SearchResult = this.m_SearchResult;
			ret.TimeOut = this.m_TimeOut;
			// Nested objects are cloned rather than shared, so editing the copy's
			// InitSearchSetting or ConnectionData leaves the source untouched. A null one stays
			// null from the constructor.
			if (this.m_InitSearchSetting != null) ret.InitSearchSetting = this.m_InitSearchSetting.Clone();
			if (this.m_ConnectionData != null) ret.ConnectionData = this.m_ConnectionData.Clone();
			ret.SearchBase = this.m_SearchBase;
			ret.UseSsl = this.m_UseSsl;
			ret.PortNo = this.m_PortNo;
			ret.SslPortNo = this.m_SslPortNo;
			ret.AuthenticationMethod = this.m_AuthenticationMethod;
			ret.ServerAuthenticationMethod = this.m_ServerAuthenticationMethod;
			ret.ReferralSetting = this.m_ReferralSetting;
			ret.LoginName = this.m_LoginName;
			// Password is copied like any other string, so the copy holds the same text.
			ret.Password = this.m_Password;
			ret.DomainName = this.m_DomainName;
			return ret;
		}
		#endregion


		#region Equals
		/// <summary>
		/// Compare the objects.
		/// </summary>
		/// <param name="obj">Compared instance</param>
		/// <returns>true: Same / false: Different</returns>
		public bool Equals(LdapData obj)
		{
			// This is only a typed overload; through an object-typed reference, object.Equals with
			// reference equality is used instead. A null argument returns false.
			if (obj != null)
			{
				// Each member gets the same three tests. Exactly one side null means unequal, both
				// set means an ordinal, case-sensitive string comparison, and both null falls
				// through to the next member.
				if (m_AllReset == null && obj.AllReset != null) return false;
				if (m_AllReset != null && obj.AllReset == null) return false;
				if (m_AllReset != null && obj.AllReset != null  && !obj.AllReset.Equals(this.m_AllReset)) return false;
				if (m_ServerID == null && obj.ServerID != null) return false;
				if (m_ServerID != null && obj.ServerID == null) return false;
				if (m_ServerID != null && obj.ServerID != null  && !obj.ServerID.Equals(this.m_ServerID)) return false;
				if (m_ServerName == null && obj.ServerName != null) return false;
				if (m_ServerName != null && obj.ServerName == null) return false;
				if (m_ServerName != null && obj.ServerName != null  && !obj.ServerName.Equals(this.m_ServerName)) return false;
				if (m_SearchResult == null && obj.SearchResult != null) return false;
				if (m_SearchResult != null && obj.SearchResult == null) return false;
				if (m_SearchResult != null && obj.SearchResult != null  && !obj.SearchResult.Equals(this.m_SearchResult)) return false;
				if (m_TimeOut == null && obj.TimeOut != null) return false;
				if (m_TimeOut != null && obj.TimeOut == null) return false;
				if (m_TimeOut != null && obj.TimeOut != null  && !obj.TimeOut.Equals(this.m_TimeOut)) return false;
				// For the nested members the third test calls their own Equals. For
				// InitSearchSetting that means field-by-field text equality, while ConnectionData
				// is judged by its own Equals.
				if (m_InitSearchSetting == null && obj.InitSearchSetting != null) return false;
				if (m_InitSearchSetting != null && obj.InitSearchSetting == null) return false;
				if (m_InitSearchSetting != null && obj.InitSearchSetting != null  && !obj.InitSearchSetting.Equals(this.m_InitSearchSetting)) return false;
				if (m_ConnectionData == null && obj.ConnectionData != null) return false;
				if (m_ConnectionData != null && obj.ConnectionData == null) return false;
				if (m_ConnectionData != null && obj.ConnectionData != null  && !obj.ConnectionData.Equals(this.m_ConnectionData)) return false;
				if (m_SearchBase == null && obj.SearchBase != null) return false;
				if (m_SearchBase != null && obj.SearchBase == null) return false;
				if (m_SearchBase != null && obj.SearchBase != null  && !obj.SearchBase.Equals(this.m_SearchBase)) return false;
				if (m_UseSsl == null && obj.UseSsl != null) return false;
				if (m_UseSsl != null && obj.UseSsl == null) return false;
				if (m_UseSsl != null && obj.UseSsl != null  && !obj.UseSsl.Equals(this.m_UseSsl)) return false;
				// Port numbers are compared as text, so "389" and "0389" are different even though
				// they parse to the same number.
				if (m_PortNo == null && obj.PortNo != null) return false;
				if (m_PortNo != null && obj.PortNo == null) return false;
				if (m_PortNo != null && obj.PortNo != null  && !obj.PortNo.Equals(this.m_PortNo)) return false;
				if (m_SslPortNo == null && obj.SslPortNo != null) return false;
				if (m_SslPortNo != null && obj.SslPortNo == null) return false;
				if (m_SslPortNo != null && obj.SslPortNo != null  && !obj.SslPortNo.Equals(this.m_SslPortNo)) return false;
				if (m_AuthenticationMethod == null && obj.AuthenticationMethod != null) return false;
				if (m_AuthenticationMethod != null && obj.AuthenticationMethod == null) return false;
				if (m_AuthenticationMethod != null && obj.AuthenticationMethod != null  && !obj.AuthenticationMethod.Equals(this.m_AuthenticationMethod)) return false;
				if (m_ServerAuthenticationMethod == null && obj.ServerAuthenticationMethod != null) return false;
				if (m_ServerAuthenticationMethod != null && obj.ServerAuthenticationMethod == null) return false;
				if (m_ServerAuthenticationMethod != null && obj.ServerAuthenticationMethod != null  && !obj.ServerAuthenticationMethod.Equals(this.m_ServerAuthenticationMethod)) return false;
				if (m_ReferralSetting == null && obj.ReferralSetting != null) return false;
				if (m_ReferralSetting != null && obj.ReferralSetting == null) return false;
				if (m_ReferralSetting != null && obj.ReferralSetting != null  && !obj.ReferralSetting.Equals(this.m_ReferralSetting)) return false;
				if (m_LoginName == null && obj.LoginName != null) return false;
				if (m_LoginName != null && obj.LoginName == null) return false;
				if (m_LoginName != null && obj.LoginName != null  && !obj.LoginName.Equals(this.m_LoginName)) return false;
				// Password takes part in equality, so two entries that differ only in it are
				// unequal.
				if (m_Password == null && obj.Password != null) return false;
				if (m_Password != null && obj.Password == null) return false;
				if (m_Password != null && obj.Password != null  && !obj.Password.Equals(this.m_Password)) return false;
				if (m_DomainName == null && obj.DomainName != null) return false;
				if (m_DomainName != null && obj.DomainName == null) return false;
				if (m_DomainName != null && obj.DomainName != null  && !obj.DomainName.Equals(this.m_DomainName)) return false;
				// Reached only after all seventeen members matched.
				return true;
			}
			return false;
		}
		#endregion


		#region Generated code

		#region Properties

		/// <summary>
		/// Like every string member here, this is stored without validation. Null is accepted,
		/// carried over by Clone and matched only by null in Equals.
		/// </summary>
		private string m_AllReset;
		public string AllReset {
			get { return this.m_AllReset; }
			set { this.m_AllReset = value; }
		}

		private string m_ServerID;
		public string ServerID {
			get { return this.m_ServerID; }
			set { this.m_ServerID = value; }
		}

		private string m_ServerName;
		public string ServerName {
			get { return this.m_ServerName; }
			set { this.m_ServerName = value; }
		}

		private string m_SearchResult;
		public string SearchResult {
			get { return this.m_SearchResult; }
			set { this.m_SearchResult = value; }
		}

		/// <summary>
		/// Held as a string, not a number; no unit or range is checked here.
		/// </summary>
		private string m_TimeOut;
		public string TimeOut {
			get { return this.m_TimeOut; }
			set { this.m_TimeOut = value; }
		}

		private InitSearchSetting m_InitSearchSetting;
		/// <summary>
		/// The setter stores the reference as given, so later edits to that object show through
		/// this entry until Clone separates them.
		/// </summary>
		public InitSearchSetting InitSearchSetting {
			get { return this.m_InitSearchSetting; }
			set { this.m_InitSearchSetting = value; }
		}

		private ConnectionData m_ConnectionData;
		public ConnectionData ConnectionData {
			get { return this.m_ConnectionData; }
			set { this.m_ConnectionData = value; }
		}

		private string m_SearchBase;
		public string SearchBase {
			get { return this.m_SearchBase; }
			set { this.m_SearchBase = value; }
		}

		/// <summary>
		/// Held as a string rather than a bool, so its value is compared as text.
		/// </summary>
		private string m_UseSsl;
		public string UseSsl {
			get { return this.m_UseSsl; }
			set { this.m_UseSsl = value; }
		}

		private string m_PortNo;
		public string PortNo {
			get { return this.m_PortNo; }
			set { this.m_PortNo = value; }
		}

		/// <summary>
		/// Held apart from PortNo and compared separately; nothing here relates the two.
		/// </summary>
		private string m_SslPortNo;
		public string SslPortNo {
			get { return this.m_SslPortNo; }
			set { this.m_SslPortNo = value; }
		}

		private string m_AuthenticationMethod;
		public string AuthenticationMethod {
			get { return this.m_AuthenticationMethod; }
			set { this.m_AuthenticationMethod = value; }
		}

		private string m_ServerAuthenticationMethod;
		public string ServerAuthenticationMethod {
			get { return this.m_ServerAuthenticationMethod; }
			set { this.m_ServerAuthenticationMethod = value; }
		}

		private string m_ReferralSetting;
		public string ReferralSetting {
			get { return this.m_ReferralSetting; }
			set { this.m_ReferralSetting = value; }
		}

		private string m_LoginName;
		public string LoginName {
			get { return this.m_LoginName; }
			set { this.m_LoginName = value; }
		}

		/// <summary>
		/// Held as a plain string, copied by Clone and compared by Equals like the other text
		/// members.
		/// </summary>
		private string m_Password;
		public string Password {
			get { return this.m_Password; }
			set { this.m_Password = value; }
		}

		private string m_DomainName;
		public string DomainName {
			get { return this.m_DomainName; }
			set { this.m_DomainName = value; }
		}


		#endregion  Properties

		#endregion  Generated code
	}
}
