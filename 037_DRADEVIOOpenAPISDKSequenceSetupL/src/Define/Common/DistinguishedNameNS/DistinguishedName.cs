/*
 * Groups the parts of a distinguished name (common name, organizational unit, organization and
 * country), each held as a DefineItem, plus a DefineItem for the whole element. Every property
 * pair is a plain read and write of its own field, and the empty constructor leaves all five at
 * their defaults. Nothing in the class builds, joins or validates a name string from the parts.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckVal;
using DRADEVIO.OpenAPISDK.SDKMessageSetupCheckLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ApplicationAuthenticationListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.BaseBodyNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.SubjectAlternativeNamesNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DistinguishedNameNS
{
    /// <summary>
    /// DistinguishedName
    /// </summary>
    public class DistinguishedName
    {
        /// <summary>
        /// DistinguishedName
        /// </summary>
        private DefineItem m_ThisItem;
        /// <summary>
        /// CommonName
        /// </summary>
        private DefineItem m_CommonName;
        /// <summary>
        /// OrganizationalUnit
        /// </summary>
        private DefineItem m_OrganizationalUnit;
        /// <summary>
        /// Organization
        /// </summary>
        private DefineItem m_Organization;
        /// <summary>
        /// Country
        /// </summary>
        private DefineItem m_Country;

        /// <summary>
        /// constructor
        /// </summary>
        public DistinguishedName()
        {
        }
        /// <summary>
        /// DistinguishedName
        /// </summary>
        public DefineItem ThisItem
        {
            // Returns the value stored by the matching setter, or the field's default if that
            // setter has not run.
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }
        /// <summary>
        /// CommonName
        /// </summary>
        public DefineItem CommonName
        {
            get { return m_CommonName; }
            // Stores the common-name item unchecked; the other four fields are left unchanged.
            set { m_CommonName = value; }
        }
        /// <summary>
        /// OrganizationalUnit
        /// </summary>
        public DefineItem OrganizationalUnit
        {
            get { return m_OrganizationalUnit; }
            set { m_OrganizationalUnit = value; }
        }
        /// <summary>
        /// Organization
        /// </summary>
        public DefineItem Organization
        {
            get { return m_Organization; }
            set { m_Organization = value; }
        }
        /// <summary>
        /// Country
        /// </summary>
        public DefineItem Country
        {
            get { return m_Country; }
            // Country is stored as given; no length or format rule is applied here.
            set { m_Country = value; }
        }

    }
}
