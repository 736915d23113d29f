/*
 * Holds eight string settings and can copy them and compare them field by field. Clone copies each
 * string reference, which gives an independent copy because strings are immutable. Equals walks
 * the fields in declaration order and returns false at the first pair where exactly one side is
 * null or the two texts differ under ordinal, case-sensitive comparison; two nulls count as a
 * match. LdapData holds an instance of this class and calls both methods when it is itself cloned
 * or compared.
 */
namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.LdapSettingNS
{
	/// <summary>
	/// InitSearchSetting.
	/// </summary>
	public class InitSearchSetting
	{

		#region Class constructor
		/// <summary>
		/// InitSearchSetting.class constructor.
		/// </summary>
		public InitSearchSetting()
		{
		}
		#endregion




		#region Clone
		/// <summary>
		/// Clone the object.
		/// </summary>
		/// <returns>Cloned instance</returns>
		public InitSearchSetting Clone()
		{
			// There are no nested objects here, so assigning each field is a complete copy. A
			// field added to the class has to be added here and in Equals to be carried over.
			InitSearchSetting ret = new InitSearchSetting();
			ret.Name = this.m_Name;
			ret.Email = this.m_Email;
			ret.FaxNo = this.m_FaxNo;
			ret.LastNo = this.m_LastNo;
			ret.FirstNo = this.m_FirstNo;
			ret.City = this.m_City;
			ret.CompanyName = this.m_CompanyName;
			ret.Department = this.m_Department;
			return ret;
		}
		#endregion


		#region Equals
		/// <summary>
		/// Compare the objects.
		/// </summary>
		/// <param name="obj">Compared instance</param>
		/// <returns>true: Same / false: Different</returns>
		public bool Equals(InitSearchSetting obj)
		{
			// A null argument returns false. Calling through an object-typed reference bypasses
			// this overload and uses reference equality.
			if (obj != null)
			{
				// For example, with Name "x" on both sides but Email null here and set there, the
				// result is false at the Email check, before City or any later field is looked at.
				if (m_Name == null && obj.Name != null) return false;
				if (m_Name != null && obj.Name == null) return false;
				if (m_Name != null && obj.Name != null  && !obj.Name.Equals(this.m_Name)) return false;
				if (m_Email == null && obj.Email != null) return false;
				if (m_Email != null && obj.Email == null) return false;
				if (m_Email != null && obj.Email != null  && !obj.Email.Equals(this.m_Email)) return false;
				if (m_FaxNo == null && obj.FaxNo != null) return false;
				if (m_FaxNo != null && obj.FaxNo == null) return false;
				if (m_FaxNo != null && obj.FaxNo != null  && !obj.FaxNo.Equals(this.m_FaxNo)) return false;
				if (m_LastNo == null && obj.LastNo != null) return false;
				if (m_LastNo != null && obj.LastNo == null) return false;
				if (m_LastNo != null && obj.LastNo != null  && !obj.LastNo.Equals(this.m_LastNo)) return false;
				if (m_FirstNo == null && obj.FirstNo != null) return false;
				if (m_FirstNo != null && obj.FirstNo == null) return false;
				if (m_FirstNo != null && obj.FirstNo != null  && !obj.FirstNo.Equals(this.m_FirstNo)) return false;
				if (m_City == null && obj.City != null) return false;
				if (m_City != null && obj.City == null) return false;
				if (m_City != null && obj.City != null  && !obj.City.Equals(this.m_City)) return false;
				if (m_CompanyName == null && obj.CompanyName != null) return false;
				if (m_CompanyName != null && obj.CompanyName == null) return false;
				if (m_CompanyName != null && obj.CompanyName != null  && !obj.CompanyName.Equals(this.m_CompanyName)) return false;
				if (m_Department == null && obj.Department != null) return false;
				if (m_Department != null && obj.Department == null) return false;
				if (m_Department != null && obj.Department != null  && !obj.Department.Equals(this.m_Department)) return false;
				// Reached only when all eight pairs matched.
				return true;
			}
			return false;
		}
		#endregion


		#region Generated code

		#region Properties

		/// <summary>
		/// Every field is a plain string with no validation. Even the fields whose names end in No
		/// are text, so "01" and "1" compare as different.
		/// </summary>
		private string m_Name;
		public string Name {
			get { return this.m_Name; }
			set { this.m_Name = value; }
		}

		private string m_Email;
		public string Email {
			get { return this.m_Email; }
			set { this.m_Email = value; }
		}

		private string m_FaxNo;
		public string FaxNo {
			get { return this.m_FaxNo; }
			set { this.m_FaxNo = value; }
		}

		private string m_LastNo;
		public string LastNo {
			get { return this.m_LastNo; }
			set { this.m_LastNo = value; }
		}

		private string m_FirstNo;
		public string FirstNo {
			get { return this.m_FirstNo; }
			set { this.m_FirstNo = value; }
		}

		private string m_City;
		public string City {
			get { return this.m_City; }
			set { this.m_City = value; }
		}

		private string m_CompanyName;
		public string CompanyName {
			get { return this.m_CompanyName; }
			set { this.m_CompanyName = value; }
		}

		private string m_Department;
		public string Department {
			get { return this.m_Department; }
			set { this.m_Department = value; }
		}


		#endregion  Properties

		#endregion  Generated code
	}
}
