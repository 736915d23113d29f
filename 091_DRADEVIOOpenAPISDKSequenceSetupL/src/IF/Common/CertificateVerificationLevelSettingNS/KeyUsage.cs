using System;
using DRADEVIO.OpenAPISDK.SDKCommonLibrary.IF.Converter;
using DRADEVIO.OpenAPISDK.SDKCommonLibrary.IF.Validation;
using DRADEVIO.OpenAPISDK.SDKCommonLibrary.IF.Common;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CertificateVerificationLevelSettingNS
{
    /// <summary>
    /// Key usage setting
    /// </summary>
    public class KeyUsage
    {
        #region Members

        /// <summary>
        /// Enable
        /// </summary>
        private string m_Enable = null;

        #endregion
        #region Methods

        /// <summary>
        /// Creates a copy of this instance
        /// </summary>
        /// <returns>Copied instance</returns>
        public KeyUsage Clone()
        {
            // Shallow copy: the string reference is shared, which is enough because strings are
            // immutable.
            KeyUsage retValue = new KeyUsage();

            retValue.Enable = this.m_Enable;

            return retValue;
        }

        /// <summary>
        /// Compares this instance with another one
        /// </summary>
        /// <param name="obj">Object to compare</param>
        /// <returns>Comparison result</returns>
        public bool Equals(KeyUsage obj)
        {
            // A null argument is never equal, even to an instance whose Enable is also null.
            if (obj != null)
            {
                // Enable
                if (this.m_Enable == null && obj.Enable != null ||
                    this.m_Enable != null && obj.Enable == null)
                {
                    return false;
                }

                // Two null values count as a match; the case with exactly one null has already
                // returned false.
                if (this.m_Enable != null && obj.Enable != null)
                {
                    // Ordinal, case-sensitive comparison, so "true" and "True" differ.
                    if (!obj.Enable.Equals(this.m_Enable))
                    {
                        return false;
                    }
                }

                return true;
            }
            return false;
        }

        #endregion
        #region Properties

        /// <summary>
        /// Enable
        /// </summary>
        public string Enable
        {
            get { return this.m_Enable; }
            set { this.m_Enable = value; }
        }

        #endregion
    }
}
