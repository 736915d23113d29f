/*
 * Carries an automatic reset setting as two strings, Enable and Time, serialized as XML elements
 * of those names and marked for binary serialization. Clone copies both strings into a new
 * instance, and Equals compares them field by field, treating null on both sides as a match. A
 * class with the same name and members exists in the ResGetRemoteSetupNS namespace. The two are
 * separate types, so neither one's Clone or Equals accepts the other, and moving a value across
 * means copying Enable and Time individually.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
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

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetRemoteSetupNS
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
        /// Time is text, and no unit or format is enforced here. Any string, including null, is
        /// kept exactly as given.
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
            // Because strings are immutable, the clone can share the same string references
            // without being affected by later assignments to this instance.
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
            // Checked first so that obj.Enable and obj.Time are never read through a null
            // reference.
            if (obj == null)
            {
                return false;
            }
            // If exactly one side has Enable set, the objects differ. For example, Enable "1" here
            // against null in obj returns false without Time being compared.
            if ((this.m_Enable == null && obj.Enable != null)
            || (this.m_Enable != null && obj.Enable == null))
            {
                return false;
            }
            else if (this.m_Enable != null && obj.Enable != null)
            {
                if (!obj.Enable.Equals(this.m_Enable))
                {
                    return false;
                }
            }

            if ((this.m_Time == null && obj.Time != null)
            || (this.m_Time != null && obj.Time == null))
            {
                return false;
            }
            else if (this.m_Time != null && obj.Time != null)
            {
                // The text is compared ordinally, so a Time of "60" does not match "60 " with a
                // trailing space.
                if (!obj.Time.Equals(this.m_Time))
                {
					return false;
				}
            }
            // Both fields matched, with two nulls counted as equal.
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
                // Stored without validation. XmlSerializer also assigns the element's text through
                // this setter when reading XML.
                this.m_Time = value;
            }
        }
    }
}
