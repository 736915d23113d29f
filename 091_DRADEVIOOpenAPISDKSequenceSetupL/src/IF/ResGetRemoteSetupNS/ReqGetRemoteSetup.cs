/*
 * Data types for XML serialization: an issuer distinguished name with five string parts, an FTP
 * setting with one Enable string, and a list that wraps an array of ExternalCertificateDetail
 * elements. Each type has Clone, which returns a new instance, and a typed Equals that compares
 * member by member. In Equals, two nulls match and a null against a value is a mismatch. The list
 * grows and shrinks by rebuilding its array on every Add or RemoveAt, replacing kept elements with
 * their clones. ArraySize reports the list's length as a string.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetRemoteSetupNS
{
    /// <summary>
    /// Holds five optional string parts of a distinguished name; any of them may be null, and the
    /// setters store values without checking or normalising them.
    /// </summary>
    public class IssuerDN
    {
        /// <summary>Organization</summary>
        private string m_Organization;
        /// <summary>OrganizationalUnit</summary>
        private string m_OrganizationalUnit;
        /// <summary>Locality</summary>
        private string m_Locality;
        /// <summary>State</summary>
        private string m_State;
        /// <summary>Country</summary>
        private string m_Country;
        public IssuerDN()
        {

        }
        /// <summary>
        /// Builds the copy through the property setters; strings are immutable, so sharing the same
        /// string references leaves the copy independent of this instance.
        /// </summary>
        public IssuerDN Clone()
        {
            IssuerDN ret = new IssuerDN();
            ret.Organization = this.m_Organization;
            ret.OrganizationalUnit = this.m_OrganizationalUnit;
            ret.Locality = this.m_Locality;
            ret.State = this.m_State;
            ret.Country = this.m_Country;
            return ret;
        }
        /// <summary>
        /// This overloads Object.Equals rather than overriding it, so it is used only when the
        /// argument's static type is IssuerDN; through an object-typed reference the comparison
        /// falls back to reference equality, and GetHashCode is left unchanged.
        /// </summary>
        public bool Equals(IssuerDN obj)
        {
            // A null argument never matches, even an instance whose five parts are all null.
            if (obj == null)
            {
                return false;
            }
            // Each part passes the same two checks: a null on only one side is a mismatch, and two
            // non-null values must match by ordinal, case-sensitive string.Equals. Example:
            // Organization null on both sides passes, while "Sales" against "sales" returns false
            // here.
            if ((this.m_Organization == null && obj.Organization != null) ||
                    (this.m_Organization != null && obj.Organization == null))
            {
                return false;
            }
            if (this.m_Organization != null && obj.Organization != null)
            {
                if (!(obj.Organization.Equals(this.m_Organization)))
                {
                    return false;
                }
            }
            if ((this.m_OrganizationalUnit == null && obj.OrganizationalUnit != null) ||
                    (this.m_OrganizationalUnit != null && obj.OrganizationalUnit == null))
            {
                return false;
            }
            if (this.m_OrganizationalUnit != null && obj.OrganizationalUnit != null)
            {
                if (!(obj.OrganizationalUnit.Equals(this.m_OrganizationalUnit)))
                {
                    return false;
                }
            }
            if ((this.m_Locality == null && obj.Locality != null) ||
                    (this.m_Locality != null && obj.Locality == null))
            {
                return false;
            }
            if (this.m_Locality != null && obj.Locality != null)
            {
                if (!(obj.Locality.Equals(this.m_Locality)))
                {
                    return false;
                }
            }
            if ((this.m_State == null && obj.State != null) ||
                    (this.m_State != null && obj.State == null))
            {
                return false;
            }
            if (this.m_State != null && obj.State != null)
            {
                if (!(obj.State.Equals(this.m_State)))
                {
                    return false;
                }
            }
            if ((this.m_Country == null && obj.Country != null) ||
                    (this.m_Country != null && obj.Country == null))
            {
                return false;
            }
            if (this.m_Country != null && obj.Country != null)
            {
                if (!(obj.Country.Equals(this.m_Country)))
                {
                    return false;
                }
            }
            // Reached only when all five parts matched, with nulls matching nulls.
            return true;
        }
        public string Organization
        {
            get { return m_Organization; }
            set { m_Organization = value; }
        }
        public string OrganizationalUnit
        {
            get { return m_OrganizationalUnit; }
            set { m_OrganizationalUnit = value; }
        }
        public string Locality
        {
            get { return m_Locality; }
            set { m_Locality = value; }
        }
        public string State
        {
            get { return m_State; }
            set { m_State = value; }
        }
        public string Country
        {
            get { return m_Country; }
            set { m_Country = value; }
        }
    }
    /// <summary>
    /// Enable is kept as a string, not a bool, so any text is stored as given and Equals compares
    /// it exactly.
    /// </summary>
    public class FtpSetting
    {
        /// <summary>Enable</summary>
        private string m_Enable;
        public FtpSetting()
        {

        }
        /// <summary>
        /// Copying the single string reference is enough for an independent copy, since strings are
        /// immutable.
        /// </summary>
        public FtpSetting Clone()
        {
            FtpSetting ret = new FtpSetting();
            ret.Enable = this.m_Enable;
            return ret;
        }
        /// <summary>
        /// Uses the same rules as IssuerDN.Equals: a null argument gives false, two null Enable
        /// values are equal, and otherwise an ordinal, case-sensitive string comparison decides.
        /// </summary>
        public bool Equals(FtpSetting obj)
        {
            if (obj == null)
            {
                return false;
            }
            if ((this.m_Enable == null && obj.Enable != null) ||
                    (this.m_Enable != null && obj.Enable == null))
            {
                return false;
            }
            if (this.m_Enable != null && obj.Enable != null)
            {
                if (!(obj.Enable.Equals(this.m_Enable)))
                {
                    return false;
                }
            }
            return true;
        }
        public string Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }
    }
    public class ExternalCertificateList
    {
        /// <summary>
        /// Stays null until Add or the setter assigns an array. Null and an empty array are
        /// different states: ArraySize reports "0" for both, but Equals treats them as unequal.
        /// </summary>
        private ExternalCertificateDetail[] m_ExternalCertificateDetail;
        public ExternalCertificateList()
        {
            m_ExternalCertificateDetail = null;
        }
        /// <summary>
        /// Gives the copy its own array of the same length, with each slot filled by that element's
        /// Clone(); null slots stay null, and a null array stays null.
        /// </summary>
        public ExternalCertificateList Clone()
        {
            ExternalCertificateList ret = new ExternalCertificateList();
            if (this.m_ExternalCertificateDetail != null)
            {
                ret.ExternalCertificateDetail = new ExternalCertificateDetail[this.m_ExternalCertificateDetail.Length];
                for (int i = 0; i < this.m_ExternalCertificateDetail.Length; i++)
                {
                    if (this.m_ExternalCertificateDetail[i] != null)
                    {
                        ret.ExternalCertificateDetail[i] = this.m_ExternalCertificateDetail[i].Clone();
                    }
                }
            }
            return ret;
        }
        /// <summary>
        /// Two lists are equal when both arrays are null, or when both have the same length and
        /// each position holds either null on both sides or elements whose own Equals returns true.
        /// Order matters: [a, b] and [b, a] differ unless a equals b.
        /// </summary>
        public bool Equals(ExternalCertificateList obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (obj != null)
            {
                if ((this.m_ExternalCertificateDetail == null && obj.ExternalCertificateDetail != null) ||
                        (this.m_ExternalCertificateDetail != null && obj.ExternalCertificateDetail == null))
                {
                    return false;
                }
                if (this.m_ExternalCertificateDetail != null && obj.ExternalCertificateDetail != null)
                {
                    if (this.m_ExternalCertificateDetail.Length != obj.ExternalCertificateDetail.Length)
                    {
                        return false;
                    }
                    for (int i = 0; i < this.m_ExternalCertificateDetail.Length; i++)
                    {
                        if ((this.m_ExternalCertificateDetail[i] == null && obj.ExternalCertificateDetail[i] != null) ||
                                (this.m_ExternalCertificateDetail[i] != null && obj.ExternalCertificateDetail[i] == null))
                        {
                            return false;
                        }
                        if (this.m_ExternalCertificateDetail[i] != null && obj.ExternalCertificateDetail[i] != null)
                        {
                            // The argument's element receives this list's element, so the element
                            // type's Equals decides the match.
                            if (!(obj.ExternalCertificateDetail[i].Equals(this.m_ExternalCertificateDetail[i])))
                            {
                                return false;
                            }
                        }
                    }
                }
            }
            else
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Appends a clone of target and returns its index. The array is rebuilt one slot longer
        /// and each existing non-null element is replaced by its Clone(). Example: with two
        /// elements, the new array has length 3, the clone goes into slot 2, and 2 is returned.
        /// </summary>
        public int Add(ExternalCertificateDetail target)
        {
            // A null array is treated as empty, so the first Add returns 0.
            if (this.m_ExternalCertificateDetail == null)
            {
                this.m_ExternalCertificateDetail = new ExternalCertificateDetail[0];
            }
            ExternalCertificateDetail[] tmp = new ExternalCertificateDetail[this.m_ExternalCertificateDetail.Length + 1];
            for (int i = 0; i < this.m_ExternalCertificateDetail.Length; i++)
            {
                if (this.m_ExternalCertificateDetail[i] != null)
                {
                    tmp[i] = this.m_ExternalCertificateDetail[i].Clone();
                }
            }
            // Stores target.Clone() rather than target itself, so target must not be null.
            tmp[this.m_ExternalCertificateDetail.Length] = target.Clone();
            this.m_ExternalCertificateDetail = tmp;
            return (this.m_ExternalCertificateDetail.Length - 1);
        }
        /// <summary>
        /// Builds an array one slot shorter without the slot at target; later elements move down by
        /// one, and kept elements are replaced by their clones.
        /// </summary>
        public void RemoveAt(int target)
        {
            // A null array or an index outside 0..Length-1 is ignored silently, and no exception
            // reports it.
            if (this.m_ExternalCertificateDetail == null)
            {
                return;
            }
            if (target < 0 || target >= this.m_ExternalCertificateDetail.Length)
            {
                return;
            }
            // idx is the write position in the shorter array and advances only for kept slots.
            // Example: length 3, target 1: slot 0 goes to tmp[0], slot 1 is skipped, slot 2 goes
            // to tmp[1]. A null slot still advances idx, so it stays null at its shifted position.
            int idx = 0;
            ExternalCertificateDetail[] tmp = new ExternalCertificateDetail[this.m_ExternalCertificateDetail.Length - 1];
            for (int i = 0; i < this.m_ExternalCertificateDetail.Length; i++)
            {
                if (target != i)
                {
                    if (this.m_ExternalCertificateDetail[i] != null && idx < tmp.Length)
                    {
                        tmp[idx] = this.m_ExternalCertificateDetail[i].Clone();
                    }
                    idx++;
                }
            }
            // Removing the only element leaves an empty array, not null, and Equals tells that
            // apart from a list that never had an element.
            this.m_ExternalCertificateDetail = tmp;
        }
        /// <summary>
        /// Returns the element count as text, or "0" when the array is null.
        /// </summary>
        public string ArraySize
        {
            get
            {
                if (this.m_ExternalCertificateDetail == null)
                {
                    return ("0");
                }
                return (this.m_ExternalCertificateDetail.Length.ToString());
            }
            // The empty setter gives the property the public set accessor that XmlSerializer
            // needs; any value assigned, including one read from XML, is dropped, and the count
            // always comes from the array.
            set
            {
            }
        }
        /// <summary>
        /// With XmlElement on an array, XmlSerializer writes each entry as a repeated
        /// ExternalCertificateDetail element with no wrapper element. The getter returns the stored
        /// array itself, and the setter keeps the caller's array, so neither one clones.
        /// </summary>
        [XmlElement("ExternalCertificateDetail")]
        public ExternalCertificateDetail[] ExternalCertificateDetail
        {
            get { return m_ExternalCertificateDetail; }
            set { m_ExternalCertificateDetail = value; }
        }
    }
}
