/*
 * Holds eight independent string fields for a search setting, with a copy method and a
 * field-by-field equality test. Clone builds a new instance through the public setters, and Equals
 * reads the other instance through its getters. Those getters return the backing fields unchanged,
 * so both methods see exactly the stored values. No field is validated or defaulted, and every one
 * starts as null.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LdapSettingNS
{
    /// <summary>
    /// Each search settings
    /// </summary>
    public class InitSearchSetting
    {
        /// <summary>
        /// All eight backing fields start as null and accept any string, including null or empty.
        /// Clone and Equals both treat null as a value of its own.
        /// </summary>
        string m_Name;
        string m_Email;
        string m_FaxNo;
        string m_LastNo;
        string m_FirstNo;
        string m_City;
        string m_CompanyName;
        string m_Department;

        /// <summary>
        /// Constructor
        /// </summary>
        public InitSearchSetting()
        {
        }

        /// <summary>
        /// Method to implement deep copy of the InitSearchSetting class
        /// </summary>
        /// <returns>InitSearchSetting class instance after deep copy</returns>
        public InitSearchSetting Clone()
        {
            // Copying the string references gives an independent copy because strings are
            // immutable, so later setter calls on either instance leave the other unchanged.
            InitSearchSetting dest = new InitSearchSetting();

            dest.Name = this.m_Name;
            dest.Email = this.m_Email;
            dest.FaxNo = this.m_FaxNo;
            dest.LastNo = this.m_LastNo;
            dest.FirstNo = this.m_FirstNo;
            dest.City = this.m_City;
            dest.CompanyName = this.m_CompanyName;
            dest.Department = this.m_Department;

            return dest;
        }

        /// <summary>
        /// Method to implement compare the InitSearchSetting class
        /// </summary>
        /// <param name="obj">InitSearchSetting class instance</param>
        /// <returns>Comparison result(true:equal、false:unequal)</returns>
        public bool Equals(InitSearchSetting obj)
        {
            // A null argument yields false rather than an exception. This overload takes
            // InitSearchSetting, so a call made through an object-typed reference reaches
            // object.Equals instead, which compares references.
            if (obj != null)
            {
                // Name
                if ((this.m_Name == null && obj.Name != null) || (this.m_Name != null && obj.Name == null))
                {
                    // Exactly one side being null means unequal. Two nulls fall through as a
                    // match, so two freshly constructed instances compare equal.
                    return false;
                }
                else if (this.m_Name != null && obj.Name != null && (!obj.Name.Equals(this.m_Name)))
                {
                    // string.Equals is ordinal and case-sensitive: Name "Smith" against "smith"
                    // returns false here. An empty string never matches null, because that pair is
                    // caught by the check above.
                    return false;
                }
                // Email
                if ((this.m_Email == null && obj.Email != null) || (this.m_Email != null && obj.Email == null))
                {
                    return false;
                }
                else if (this.m_Email != null && obj.Email != null && (!obj.Email.Equals(this.m_Email)))
                {
                    return false;
                }
                // FaxNo
                if ((this.m_FaxNo == null && obj.FaxNo != null) || (this.m_FaxNo != null && obj.FaxNo == null))
                {
                    return false;
                }
                else if (this.m_FaxNo != null && obj.FaxNo != null && (!obj.FaxNo.Equals(this.m_FaxNo)))
                {
                    return false;
                }
                // LastNo
                if ((this.m_LastNo == null && obj.LastNo != null) || (this.m_LastNo != null && obj.LastNo == null))
                {
                    return false;
                }
                else if (this.m_LastNo != null && obj.LastNo != null && (!obj.LastNo.Equals(this.m_LastNo)))
                {
                    return false;
                }
                // FirstNo
                if ((this.m_FirstNo == null && obj.FirstNo != null) || (this.m_FirstNo != null && obj.FirstNo == null))
                {
                    return false;
                }
                else if (this.m_FirstNo != null && obj.FirstNo != null && (!obj.FirstNo.Equals(this.m_FirstNo)))
                {
                    return false;
                }
                // City
                if ((this.m_City == null && obj.City != null) || (this.m_City != null && obj.City == null))
                {
                    return false;
                }
                else if (this.m_City != null && obj.City != null && (!obj.City.Equals(this.m_City)))
                {
                    return false;
                }
                // CompanyName
                if ((this.m_CompanyName == null && obj.CompanyName != null) || (this.m_CompanyName != null && obj.CompanyName == null))
                {
                    return false;
                }
                else if (this.m_CompanyName != null && obj.CompanyName != null && (!obj.CompanyName.Equals(this.m_CompanyName)))
                {
                    return false;
                }
                // Department
                if ((this.m_Department == null && obj.Department != null) || (this.m_Department != null && obj.Department == null))
                {
                    return false;
                }
                else if (this.m_Department != null && obj.Department != null && (!obj.Department.Equals(this.m_Department)))
                {
                    return false;
                }
                // Reached only when all eight fields matched. The checks run in declaration order
                // and return at the first mismatch, so later fields are not read once one differs.
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Name
        /// </summary>
        public string Name
        {
            // Each getter and setter passes its value through unchanged, with no trimming, checks
            // or change notification.
            get { return m_Name; }
            set { m_Name = value; }
        }

        /// <summary>
        /// Email
        /// </summary>
        public string Email
        {
            get { return m_Email; }
            set { m_Email = value; }
        }

        /// <summary>
        /// Fax Number
        /// </summary>
        public string FaxNo
        {
            get { return m_FaxNo; }
            set { m_FaxNo = value; }
        }

        /// <summary>
        /// Last Name
        /// </summary>
        public string LastNo
        {
            get { return m_LastNo; }
            set { m_LastNo = value; }
        }

        /// <summary>
        /// First Name
        /// </summary>
        public string FirstNo
        {
            get { return m_FirstNo; }
            set { m_FirstNo = value; }
        }

        /// <summary>
        /// City
        /// </summary>
        public string City
        {
            get { return m_City; }
            set { m_City = value; }
        }

        /// <summary>
        /// Company Name
        /// </summary>
        public string CompanyName
        {
            get { return m_CompanyName; }
            set { m_CompanyName = value; }
        }

        /// <summary>
        /// Department
        /// </summary>
        public string Department
        {
            get { return m_Department; }
            set { m_Department = value; }
        }
    }
}
