/*
 * Holds six optional strings (organization, organizational unit, locality, state, country and
 * email) and supports copying and comparing them. Clone creates a fresh instance and assigns each
 * value through its setter. Equals checks the six values in declaration order and applies the same
 * rule to each: both null matches, one null does not, and otherwise an ordinal string comparison
 * decides. The first mismatch ends the comparison, so later values are not examined. No value is
 * validated or normalised, so values are stored and compared exactly as set.
 */
using System;
using DRADEVIO.OpenAPISDK.SDKCommonLibrary.IF.Converter;
using DRADEVIO.OpenAPISDK.SDKCommonLibrary.IF.Validation;
using DRADEVIO.OpenAPISDK.SDKCommonLibrary.IF.Common;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetRemoteSetupNS
{
    /// <summary>
    /// SubjectDN
    /// </summary>
    public class SubjectDN
    {
        #region Members
        /// <summary>
        /// Organization
        /// </summary>
        private string m_Organization = null;
        /// <summary>
        /// Organizational unit
        /// </summary>
        private string m_OrganizationalUnit = null;
        /// <summary>
        /// Locality
        /// </summary>
        private string m_Locality = null;
        /// <summary>
        /// State
        /// </summary>
        private string m_State = null;
        /// <summary>
        /// Country
        /// </summary>
        private string m_Country = null;
        /// <summary>
        /// Email
        /// </summary>
        private string m_Email = null;
        #endregion
        #region Methods
        /// <summary>
        /// Creates a copy of this instance
        /// </summary>
        /// <returns>Copied instance</returns>
        public SubjectDN Clone()
        {
            // Assigning the immutable string references gives a clone whose values can be changed
            // independently; nulls are carried over as null.
            SubjectDN retValue = new SubjectDN();
            retValue.Organization = this.m_Organization;
            retValue.OrganizationalUnit = this.m_OrganizationalUnit;
            retValue.Locality = this.m_Locality;
            retValue.State = this.m_State;
            retValue.Country = this.m_Country;
            retValue.Email = this.m_Email;

            return retValue;
        }

        /// <summary>
        /// Compares this instance with another one
        /// </summary>
        /// <param name="obj">Object to compare</param>
        /// <returns>Comparison result</returns>
        public bool Equals(SubjectDN obj)
        {
            // This is an overload for SubjectDN only, so Object.Equals and hash-based collections
            // keep reference equality; a null argument returns false rather than throwing.
            if (obj != null)
            {
                // Organization
                if (this.m_Organization == null && obj.Organization != null ||
                    this.m_Organization != null && obj.Organization == null)
                {
                    return false;
                }
                // Both are non-null, so String.Equals decides, ordinally and case-sensitively;
                // "Sales" and "sales" differ.
                if (this.m_Organization != null && obj.Organization != null)
                {
                    if (!obj.Organization.Equals(this.m_Organization))
                    {
                        return false;
                    }
                }

                // OrganizationalUnit
                if (this.m_OrganizationalUnit == null && obj.OrganizationalUnit != null ||
                    this.m_OrganizationalUnit != null && obj.OrganizationalUnit == null)
                {
                    return false;
                }
                if (this.m_OrganizationalUnit != null && obj.OrganizationalUnit != null)
                {
                    if (!obj.OrganizationalUnit.Equals(this.m_OrganizationalUnit))
                    {
                        return false;
                    }
                }

                // Locality
                if (this.m_Locality == null && obj.Locality != null ||
                    this.m_Locality != null && obj.Locality == null)
                {
                    return false;
                }
                if (this.m_Locality != null && obj.Locality != null)
                {
                    if (!obj.Locality.Equals(this.m_Locality))
                    {
                        return false;
                    }
                }

                // State
                if (this.m_State == null && obj.State != null ||
                    this.m_State != null && obj.State == null)
                {
                    return false;
                }
                // State and the remaining values follow the same null-then-value pattern; changing
                // the order only changes which mismatch is found first, not the result.
                if (this.m_State != null && obj.State != null)
                {
                    if (!obj.State.Equals(this.m_State))
                    {
                        return false;
                    }
                }

                // Country
                if (this.m_Country == null && obj.Country != null ||
                    this.m_Country != null && obj.Country == null)
                {
                    return false;
                }
                if (this.m_Country != null && obj.Country != null)
                {
                    // Country is compared as plain text, so a code and a full name for the same
                    // place, or a trailing space, count as different.
                    if (!obj.Country.Equals(this.m_Country))
                    {
                        return false;
                    }
                }

                // Email
                if (this.m_Email == null && obj.Email != null ||
                    this.m_Email != null && obj.Email == null)
                {
                    return false;
                }
                if (this.m_Email != null && obj.Email != null)
                {
                    // Email uses the same ordinal test, so two values that differ only in letter
                    // case are reported as different.
                    if (!obj.Email.Equals(this.m_Email))
                    {
                        return false;
                    }
                }

                // Reached only after all six values matched.
                return true;
            }
            return false;
        }
        #endregion
        #region Properties
        /// <summary>
        /// Organization
        /// </summary>
        public string Organization
        {
            // The setters store the value as given, with no trimming or checks, which is why
            // Equals sees exactly what callers set.
            get { return this.m_Organization; }
            set { this.m_Organization = value; }
        }
        /// <summary>
        /// Organizational unit
        /// </summary>
        public string OrganizationalUnit
        {
            get { return this.m_OrganizationalUnit; }
            set { this.m_OrganizationalUnit = value; }
        }
        /// <summary>
        /// Locality
        /// </summary>
        public string Locality
        {
            get { return this.m_Locality; }
            set { this.m_Locality = value; }
        }
        /// <summary>
        /// State
        /// </summary>
        public string State
        {
            get { return this.m_State; }
            set { this.m_State = value; }
        }
        /// <summary>
        /// Country
        /// </summary>
        public string Country
        {
            get { return this.m_Country; }
            set { this.m_Country = value; }
        }
        /// <summary>
        /// Email
        /// </summary>
        public string Email
        {
            get { return this.m_Email; }
            set { this.m_Email = value; }
        }
        #endregion
    }
}
