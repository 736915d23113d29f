/*
 * Holds one string value, AuthKey, with Clone producing a separate instance that carries the same
 * value and Equals comparing two instances on that value. The private field is written only
 * through the property or the constructor's defaults, so a new instance starts with AuthKey null.
 */
using System;
using System.Xml.Serialization;
namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetRemoteSetupNS
{
    /// <summary>
    /// Properties class of OperatorInfo
    /// </summary>
    public class OperatorInfo
    {
        #region private member variable
        /// <summary>
        /// member variable
        /// </summary>
        private string m_AuthKey;
        #endregion
        #region constractor
        /// <summary>
        /// constractor
        /// </summary>
        public OperatorInfo()
        {
        }
        #endregion
        /// <summary>
        /// Deep Copy
        /// </summary>
        /// <returns></returns>
        public OperatorInfo Clone()
        {
            OperatorInfo value = new OperatorInfo();
            // The string reference is shared, which is enough because a string is immutable. A
            // null AuthKey is copied as null.
            value.AuthKey = m_AuthKey;
            return value;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(OperatorInfo obj)
        {
            // Being an overload with an OperatorInfo parameter, this method is not used by calls
            // made through object. Those calls use reference equality.
            if (obj == null)
            {
                return false;
            }
            // Exactly one side holding null ends the comparison as unequal, while two nulls pass
            // as equal.
            if ((m_AuthKey == null && obj.AuthKey != null) ||
                ((m_AuthKey != null && obj.AuthKey == null)))
            {
                return false;
            }
            if (m_AuthKey != null && obj.AuthKey != null) {
                // The comparison is ordinal and case-sensitive, character by character, with no
                // trimming.
                if (!obj.AuthKey.Equals(m_AuthKey))
                {
                    return false;
                }
            }
            return true;
        }

        #region property
        /// <summary>
        /// AuthKey
        /// </summary>
        public string AuthKey
        {
            get { return m_AuthKey; }
            set { m_AuthKey = value; }
        }
        #endregion
    }
}
