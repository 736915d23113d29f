/*
 * Represents the automatic reset values in this namespace as two strings, Enable and Time, each
 * mapped to an XML element of the same name and marked for binary serialization. Clone produces a
 * new instance with the same two values. Equals returns true only when each field is either null
 * on both sides or holds identical text. The class has the same members as the AutoReset in
 * ReqSetRemoteSetupNS but is a separate type, so instances of the two cannot be compared or cloned
 * into each other directly.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AdminAuthenticationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AdminSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AppAuthenticationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ArchiveDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CapacityNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CertDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CopySettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.EKeyDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ExportImportSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FaxInSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FaxSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FCodeSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FileSetupSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FilterSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GroupSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.IWSSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.OneTouchSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ProgramSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PublicBoxSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ReportSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.UserBoxSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.UserDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.WebBrowserSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.WebServiceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FaxOptionalServiceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CounterSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetRemoteSetupNS
{
    /// <summary>
    /// Auto Clear Initial Value
    /// </summary>
    [Serializable]
    public class AutoReset
    {
        // Declaration of the private field
        private System.String m_Enable;
        /// <summary>
        /// Kept as raw text, like m_Enable. An absent XML element or an unset property leaves it
        /// null rather than giving it a default.
        /// </summary>
        private System.String m_Time;

        /// <summary>
        /// Default constructor
        /// </summary>
        public AutoReset()
            : base()
        {
        }

        /// <summary>
        /// Method of copying the content of the instance
        /// </summary>
        /// <returns>it returns AutoReset object</returns>
        public AutoReset Clone()
        {
            // Starts from an instance with both fields null and assigns each from this one. Any
            // field added later must be copied here too, or the clone leaves it null.
            AutoReset clone = new AutoReset();
            clone.Enable = this.m_Enable;
            clone.Time = this.m_Time;

            return clone;
        }

        /// <summary>
        /// AutoReset comparison method
        /// </summary>
        /// <param name="obj">AutoReset object</param>
        /// <returns>returns true if all elements matched otherwise returns false</returns>
        public bool Equals(AutoReset obj)
        {
            // This overload only runs for arguments typed as this AutoReset. A call through
            // Object.Equals compares references instead.
            if (obj == null)
            {
                return false;
            }
            // Enable is checked before Time, and a presence mismatch returns at once. Enable null
            // here but "1" in obj gives false regardless of Time.
            if ((this.m_Enable == null && obj.Enable != null)
            || (this.m_Enable != null && obj.Enable == null))
            {
                return false;
            }
            else if (this.m_Enable != null && obj.Enable != null)
            {
                // The comparison is ordinal and case-sensitive, so values differing only in case
                // or surrounding spaces are treated as different.
                if (!obj.Enable.Equals(this.m_Enable))
                {
                    return false;
                }
            }

            // Time follows the same rule: both null passes, one null fails, and both set compares
            // the text.
            if ((this.m_Time == null && obj.Time != null)
            || (this.m_Time != null && obj.Time == null))
            {
                return false;
            }
            else if (this.m_Time != null && obj.Time != null)
            {
                if (!obj.Time.Equals(this.m_Time))
                {
					return false;
				}
            }
            // Reached only after Enable and Time both matched or were null on both sides.
            return true;
        }

        /// <summary>
        /// Enable Property
        /// </summary>
        [XmlElementAttribute("Enable")]
        public System.String Enable
        {
            get
            {
                return this.m_Enable;
            }

            set
            {
                this.m_Enable = value;
            }
        }

        /// <summary>
        /// Time Property
        /// </summary>
        [XmlElementAttribute("Time")]
        public System.String Time
        {
            get
            {
                return this.m_Time;
            }

            set
            {
                // Accepts any string without checking it, and XmlSerializer sets the value through
                // this property when reading XML.
                this.m_Time = value;
            }
        }
    }
}
