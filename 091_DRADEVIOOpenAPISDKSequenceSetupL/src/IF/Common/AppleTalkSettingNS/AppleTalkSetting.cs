/*
 * Holds three optional string values for an AppleTalk configuration and provides a field-by-field
 * copy and comparison. Clone builds a new instance through the public setters. Equals walks the
 * same three fields in order, treats two nulls as a match and stops at the first difference. Every
 * field starts as null and no setter checks or converts its input, so any string, including an
 * empty one, is stored as given.
 */
using System;
using DRADEVIO.OpenAPISDK.SDKCommonLibrary.IF.Converter;
using DRADEVIO.OpenAPISDK.SDKCommonLibrary.IF.Validation;
using DRADEVIO.OpenAPISDK.SDKCommonLibrary.IF.Common;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AppleTalkSettingNS
{
    /// <summary>
    /// AppleTalk setting
    /// </summary>
    public class AppleTalkSetting
    {
        #region Members

        /// <summary>
        /// AppleTalk enable
        /// </summary>
        private string m_Enable = null;

        /// <summary>
        /// PrinterName
        /// </summary>
        private string m_PrinterName = null;

        /// <summary>
        /// ZoneName
        /// </summary>
        private string m_ZoneName = null;
        #endregion

        #region Methods
        /// <summary>
        /// Creates a copy of this instance
        /// </summary>
        /// <returns>Copied instance</returns>
        public AppleTalkSetting Clone()
        {
            // Strings are immutable, so copying the references gives a copy whose properties can
            // be reassigned without touching this instance.
            AppleTalkSetting retValue = new AppleTalkSetting();
            retValue.Enable = this.m_Enable;
            retValue.PrinterName = this.m_PrinterName;
            retValue.ZoneName = this.m_ZoneName;

            return retValue;
        }

        /// <summary>
        /// Compares this instance with another one
        /// </summary>
        /// <param name="obj">Object to compare</param>
        /// <returns>Comparison result</returns>
        public bool Equals(AppleTalkSetting obj)
        {
            // This overload takes the concrete type, so code that calls Object.Equals or puts
            // instances in a hash-based collection does not reach it; a null argument yields
            // false.
            if (obj != null)
            {
                // Enable
                if (this.m_Enable == null && obj.Enable != null ||
                    this.m_Enable != null && obj.Enable == null)
                {
                    return false;
                }
                if (this.m_Enable != null && obj.Enable != null)
                {
                    // String.Equals is ordinal and case-sensitive, so Enable "A" against "a"
                    // returns false here.
                    if (!obj.Enable.Equals(this.m_Enable))
                    {
                        return false;
                    }
                }

                // PrinterName
                if (this.m_PrinterName == null && obj.PrinterName != null ||
                    this.m_PrinterName != null && obj.PrinterName == null)
                {
                    return false;
                }
                if (this.m_PrinterName != null && obj.PrinterName != null)
                {
                    if (!obj.PrinterName.Equals(this.m_PrinterName))
                    {
                        return false;
                    }
                }

                // ZoneName
                if (this.m_ZoneName == null && obj.ZoneName != null ||
                    this.m_ZoneName != null && obj.ZoneName == null)
                {
                    return false;
                }
                if (this.m_ZoneName != null && obj.ZoneName != null)
                {
                    if (!obj.ZoneName.Equals(this.m_ZoneName))
                    {
                        return false;
                    }
                }

                // Reached only when all three fields matched, each either both null or equal
                // strings.
                return true;
            }
            return false;
        }
        #endregion

        #region Properties

        /// <summary>
        /// AppleTalk enable
        /// </summary>
        public string Enable
        {
            get { return this.m_Enable; }
            set { this.m_Enable = value; }
        }

        /// <summary>
        /// PrinterName
        /// </summary>
        public string PrinterName
        {
            get { return this.m_PrinterName; }
            set { this.m_PrinterName = value; }
        }

        /// <summary>
        /// ZoneName
        /// </summary>
        public string ZoneName
        {
            get { return this.m_ZoneName; }
            set { this.m_ZoneName = value; }
        }

        #endregion
    }
}
