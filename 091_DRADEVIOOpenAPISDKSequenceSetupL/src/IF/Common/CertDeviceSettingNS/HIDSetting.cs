/*
 * Carries three optional string values (block number, start position and ID) with a member-wise
 * copy and a null-aware comparison. Clone routes each field through its property setter. Equals
 * checks BlockNo, StartPosition and ID in that order and returns false at the first field whose
 * values differ. Nothing parses or validates the strings, so numeric-looking values are compared
 * as text.
 */
using System;
using DRADEVIO.OpenAPISDK.SDKCommonLibrary.IF.Converter;
using DRADEVIO.OpenAPISDK.SDKCommonLibrary.IF.Validation;
using DRADEVIO.OpenAPISDK.SDKCommonLibrary.IF.Common;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CertDeviceSettingNS
{
    /// <summary>
    /// HID setting
    /// </summary>
    public class HIDSetting
    {
        #region Members
        /// <summary>
        /// Block number
        /// </summary>
        private string m_BlockNo = null;
        /// <summary>
        /// Start position
        /// </summary>
        private string m_StartPosition = null;
        /// <summary>
        /// ID
        /// </summary>
        private string m_ID = null;
        #endregion
        #region Methods
        /// <summary>
        /// Creates a copy of this instance
        /// </summary>
        /// <returns>Copied instance</returns>
        public HIDSetting Clone()
        {
            // Reference copies of immutable strings are enough to make the clone independent of
            // this instance for later assignments.
            HIDSetting retValue = new HIDSetting();
            retValue.BlockNo = this.m_BlockNo;
            retValue.StartPosition = this.m_StartPosition;
            retValue.ID = this.m_ID;

            return retValue;
        }

        /// <summary>
        /// Compares this instance with another one
        /// </summary>
        /// <param name="obj">Object to compare</param>
        /// <returns>Comparison result</returns>
        public bool Equals(HIDSetting obj)
        {
            // Because this is an overload for HIDSetting rather than an override of Object.Equals,
            // it is chosen only when the argument's static type is HIDSetting; null returns false.
            if (obj != null)
            {
                // BlockNo
                if (this.m_BlockNo == null && obj.BlockNo != null ||
                    this.m_BlockNo != null && obj.BlockNo == null)
                {
                    return false;
                }
                if (this.m_BlockNo != null && obj.BlockNo != null)
                {
                    // Comparison is textual and ordinal, so BlockNo "1" and "01" are treated as
                    // different even though they read as the same number.
                    if (!obj.BlockNo.Equals(this.m_BlockNo))
                    {
                        return false;
                    }
                }

                // StartPosition
                if (this.m_StartPosition == null && obj.StartPosition != null ||
                    this.m_StartPosition != null && obj.StartPosition == null)
                {
                    return false;
                }
                if (this.m_StartPosition != null && obj.StartPosition != null)
                {
                    if (!obj.StartPosition.Equals(this.m_StartPosition))
                    {
                        return false;
                    }
                }

                // ID
                if (this.m_ID == null && obj.ID != null ||
                    this.m_ID != null && obj.ID == null)
                {
                    return false;
                }
                if (this.m_ID != null && obj.ID != null)
                {
                    if (!obj.ID.Equals(this.m_ID))
                    {
                        return false;
                    }
                }

                // All three fields passed, so the instances match; passing the same instance as
                // obj also ends here.
                return true;
            }
            return false;
        }
        #endregion
        #region Properties
        /// <summary>
        /// Block number
        /// </summary>
        public string BlockNo
        {
            get { return this.m_BlockNo; }
            set { this.m_BlockNo = value; }
        }
        /// <summary>
        /// Start position
        /// </summary>
        public string StartPosition
        {
            get { return this.m_StartPosition; }
            set { this.m_StartPosition = value; }
        }
        /// <summary>
        /// ID
        /// </summary>
        public string ID
        {
            get { return this.m_ID; }
            set { this.m_ID = value; }
        }
        #endregion
    }
}
