/*
 * Holds one string setting, Enable, and gives callers a copy through Clone and a member-by-member
 * comparison through Equals. Both methods read the private field directly, and the property is the
 * only way other code reads or changes the value.
 */
using System;
using System.Xml.Serialization;
namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetRemoteSetupNS
{
    /// <summary>
    /// Properties class of FtpSetting
    /// </summary>
    public class FtpSetting
    {
        #region private member variable
        /// <summary>
        /// member variable
        /// </summary>
        private string m_Enable;
        #endregion
        #region constractor
        /// <summary>
        /// constractor
        /// </summary>
        public FtpSetting()
        {
        }
        #endregion
        /// <summary>
        /// Deep Copy
        /// </summary>
        /// <returns></returns>
        public FtpSetting Clone()
        {
            // Strings cannot be changed in place, so sharing the reference still gives the copy
            // its own value. A null Enable stays null.
            FtpSetting value = new FtpSetting();
            value.Enable = m_Enable;
            return value;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(FtpSetting obj)
        {
            // This method overloads Object.Equals rather than overriding it, so it runs only when
            // the argument is typed FtpSetting. A null argument is never equal.
            if (obj == null)
            {
                return false;
            }
            // Null on exactly one side is a mismatch. Null on both sides falls through and counts
            // as equal.
            if ((m_Enable == null && obj.Enable != null) ||
                ((m_Enable != null && obj.Enable == null)))
            {
                return false;
            }
            if (m_Enable != null && obj.Enable != null) {
                // String.Equals here is ordinal and case-sensitive, so "On" and "on" compare
                // unequal.
                if (!obj.Enable.Equals(m_Enable))
                {
                    return false;
                }
            }
            return true;
        }

        #region property
        /// <summary>
        /// Enable
        /// </summary>
        public string Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }
        #endregion
    }
}
