/*
 * Holds the subject fields of a certificate as six independent strings: organization, unit,
 * locality, state, country and email. Clone copies every field into a new instance. Equals treats
 * two instances as equal only when each field pair is either both null or holds the same text.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CertificateDetailNS
{
    // This file is generated automatically   
    public class CertificateDetail
	{
		// Members
		// --> Declare private members of this class
		private string m_Organization;
		private string m_OrganizationUnit;
		private string m_Locality;
		private string m_State;
		private string m_Country;
		private string m_Email;

		// Constructor
		public CertificateDetail()
		{
		}
		/// <summary>
		/// All fields are strings, so a field-by-field copy gives an independent object; setting a
		/// property on the clone leaves the source untouched.
		/// </summary>
		public CertificateDetail Clone()
		{
			CertificateDetail clone = new CertificateDetail();
			// --> Assign to private members of instance "clone"
			clone.Organization = m_Organization;
			clone.OrganizationUnit = m_OrganizationUnit;
			clone.Locality = m_Locality;
			clone.State = m_State;
			clone.Country = m_Country;
			clone.Email = m_Email;

			return clone;
		}
		/// <summary>
		/// Checks the fields in declaration order and returns false at the first difference. The
		/// comparison is exact and case-sensitive: Country "JP" against "jp" returns false. Null
		/// against an empty string also returns false, because only both-null counts as a match. A
		/// null argument returns false.
		/// </summary>
		public bool Equals(CertificateDetail obj)
		{
			if (obj != null)
			{
				// --> Compare each parameter to instance "obj"
				if (m_Organization == null && obj.Organization != null)
				{
					return false;
				}
				if (m_Organization != null && obj.Organization == null)
				{
					return false;
				}
				if (m_Organization != null && obj.Organization != null && obj.Organization != m_Organization)
				{
					return false;
				}
				if (m_OrganizationUnit == null && obj.OrganizationUnit != null)
				{
					return false;
				}
				if (m_OrganizationUnit != null && obj.OrganizationUnit == null)
				{
					return false;
				}
				if (m_OrganizationUnit != null && obj.OrganizationUnit != null && obj.OrganizationUnit != m_OrganizationUnit)
				{
					return false;
				}
				if (m_Locality == null && obj.Locality != null)
				{
					return false;
				}
				if (m_Locality != null && obj.Locality == null)
				{
					return false;
				}
				if (m_Locality != null && obj.Locality != null && obj.Locality != m_Locality)
				{
					return false;
				}
				if (m_State == null && obj.State != null)
				{
					return false;
				}
				if (m_State != null && obj.State == null)
				{
					return false;
				}
				if (m_State != null && obj.State != null && obj.State != m_State)
				{
					return false;
				}
				if (m_Country == null && obj.Country != null)
				{
					return false;
				}
				if (m_Country != null && obj.Country == null)
				{
					return false;
				}
				if (m_Country != null && obj.Country != null && obj.Country != m_Country)
				{
					return false;
				}
				if (m_Email == null && obj.Email != null)
				{
					return false;
				}
				if (m_Email != null && obj.Email == null)
				{
					return false;
				}
				if (m_Email != null && obj.Email != null && obj.Email != m_Email)
				{
					return false;
				}

				// Reached only when all six field pairs matched.
				return true;
			}
			else
			{
				return false;
			}
		}

		// Each Property
		// --> Declare properties of this class
		public string Organization
		{
			// Setters store the value exactly as given, with no trimming or validation, so Equals
			// compares whatever text was stored.
			set { m_Organization = value; }
			get { return m_Organization; }
		}

		public string OrganizationUnit
		{
			set { m_OrganizationUnit = value; }
			get { return m_OrganizationUnit; }
		}

		public string Locality
		{
			set { m_Locality = value; }
			get { return m_Locality; }
		}

		public string State
		{
			set { m_State = value; }
			get { return m_State; }
		}

		public string Country
		{
			set { m_Country = value; }
			get { return m_Country; }
		}

		public string Email
		{
			set { m_Email = value; }
			get { return m_Email; }
		}

	}
}
