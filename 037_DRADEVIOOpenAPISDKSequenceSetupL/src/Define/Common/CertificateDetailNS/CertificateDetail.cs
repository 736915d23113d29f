/*
 * Holds seven DefineItem references: one for the object itself plus organization, organization
 * unit, locality, state, country and email. Each sits behind a get/set property that stores and
 * returns the reference unchanged, with no validation, copying or cross-field rule. The members
 * can therefore be set in any order and independently of each other.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CertificateDetailNS
{
    public class CertificateDetail
    {

        private DefineItem m_ThisItem;
        private DefineItem m_Organization;
        private DefineItem m_OrganizationUnit;
        private DefineItem m_Locality;
        private DefineItem m_State;
        private DefineItem m_Country;
        private DefineItem m_Email;

        /// <summary>
        /// All seven fields begin null, so code that reads a detail it never set gets null back
        /// rather than an item.
        /// </summary>
        public CertificateDetail()
        {
            m_ThisItem = null;
            m_Organization = null;
            m_OrganizationUnit = null;
            m_Locality = null;
            m_State = null;
            m_Country = null;
            m_Email = null;
        }

        /// <summary>
        /// ThisItem is kept beside the six detail items, but the class itself never reads it or
        /// relates it to them.
        /// </summary>
        public DefineItem ThisItem
        {
            get
            {
                return m_ThisItem;
            }
            set
            {
                m_ThisItem = value;
            }
        }

        public DefineItem Organization
        {
            get
            {
                return m_Organization;
            }
            set
            {
                m_Organization = value;
            }
        }

        public DefineItem OrganizationUnit
        {
            get
            {
                return m_OrganizationUnit;
            }
            set
            {
                m_OrganizationUnit = value;
            }
        }

        public DefineItem Locality
        {
            get
            {
                return m_Locality;
            }
            set
            {
                m_Locality = value;
            }
        }

        public DefineItem State
        {
            get
            {
                return m_State;
            }
            set
            {
                m_State = value;
            }
        }

        public DefineItem Country
        {
            get
            {
                return m_Country;
            }
            set
            {
                m_Country = value;
            }
        }

        public DefineItem Email
        {
            get
            {
                return m_Email;
            }
            set
            {
                m_Email = value;
            }
        }
    }
}
