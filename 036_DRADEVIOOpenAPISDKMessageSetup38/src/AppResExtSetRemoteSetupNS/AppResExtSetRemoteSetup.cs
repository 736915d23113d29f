/*
 * Carries a function version, a result and a reboot-type string, inherits XML conversion from
 * DataModelsBase, and adds typed wrappers around it. Clone copies the two nested objects through
 * their own Clone methods and shares the string. Equals walks the three members in order and stops
 * at the first difference, with null on both sides counting as a match.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ResultNS;
namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtSetRemoteSetupNS
{
    /// <summary>
    /// Properties class of AppResExtSetRemoteSetup
    /// </summary>
    public class AppResExtSetRemoteSetup : DataModelsBase
    {
        #region private member variable
        /// <summary>
        /// member variable
        /// </summary>
        private FunctionVersion m_FunctionVersion;
        private Result m_Result;
        /// <summary>
        /// Not assigned in the constructor, so it starts null like the other two fields.
        /// </summary>
        private string m_RebootType;
        #endregion
        #region constractor
        /// <summary>
        /// constractor
        /// </summary>
        public AppResExtSetRemoteSetup()
        {
            // These assignments match the field defaults. Clone leaves a member in this null state
            // whenever the source member is null.
            m_FunctionVersion = null;
            m_Result = null;
        }
        #endregion
        /// <summary>
        /// Forwards to the base serializer. Declared without override, it hides the inherited
        /// member for callers whose variable has this type.
        /// </summary>
        public string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        public AppResExtSetRemoteSetup XmlDeserialize(string s)
        {
            // The cast throws InvalidCastException if the base returns another type, and passes a
            // null result through unchanged.
            return (AppResExtSetRemoteSetup)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Deep Copy
        /// </summary>
        /// <returns></returns>
        public AppResExtSetRemoteSetup Clone()
        {
            AppResExtSetRemoteSetup value = new AppResExtSetRemoteSetup();
            // Each nested member is cloned only when present, so a null member is never
            // dereferenced.
            if (m_FunctionVersion != null)
            {
                value.FunctionVersion = m_FunctionVersion.Clone();
            }
            if (m_Result != null)
            {
                value.Result = m_Result.Clone();
            }
            // The string reference is shared, which cannot let one instance change the other's
            // value.
            value.RebootType = m_RebootType;
            return value;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(AppResExtSetRemoteSetup obj)
        {
            // A null argument returns false before any member is examined.
            if (obj == null)
            {
                return false;
            }
            // Exactly one side null means unequal. Both null means this member matches and its
            // nested comparison is skipped.
            if ((m_FunctionVersion == null && obj.FunctionVersion != null) ||
                ((m_FunctionVersion != null && obj.FunctionVersion == null)))
            {
                return false;
            }
            if (m_FunctionVersion != null && obj.FunctionVersion != null) {
                // Called on the argument's member with this instance's member passed in, so the
                // member's own type decides which Equals runs.
                if (!obj.FunctionVersion.Equals(m_FunctionVersion))
                {
                    return false;
                }
            }
            if ((m_Result == null && obj.Result != null) ||
                ((m_Result != null && obj.Result == null)))
            {
                return false;
            }
            if (m_Result != null && obj.Result != null) {
                if (!obj.Result.Equals(m_Result))
                {
                    return false;
                }
            }
            if ((m_RebootType == null && obj.RebootType != null) ||
                ((m_RebootType != null && obj.RebootType == null)))
            {
                return false;
            }
            if (m_RebootType != null && obj.RebootType != null) {
                // RebootType uses string Equals, which is ordinal and case-sensitive.
                if (!obj.RebootType.Equals(m_RebootType))
                {
                    return false;
                }
            }
            // Reached only when all three members matched. Example: two instances with equal
            // Result objects, a null FunctionVersion on both and the same RebootType compare
            // equal.
            return true;
        }

        #region property
        /// <summary>
        /// FunctionVersion
        /// </summary>
        public FunctionVersion FunctionVersion
        {
            get { return m_FunctionVersion; }
            set { m_FunctionVersion = value; }
        }
        /// <summary>
        /// Result
        /// </summary>
        public Result Result
        {
            get { return m_Result; }
            set { m_Result = value; }
        }
        /// <summary>
        /// RebootType
        /// </summary>
        public string RebootType
        {
            get { return m_RebootType; }
            // The value is stored as given, with no check, and null is allowed.
            set { m_RebootType = value; }
        }
        #endregion
    }
}
