/*
 * Holds a web service scan configuration as five strings: an enable flag, the scanner's name,
 * setup place and info, and a timeout. Each is serialized under an XML element of the same name.
 * Clone copies all five references into a new instance. Equals compares them in declaration order
 * and returns false on the first field that differs. Because even the timeout is stored as text,
 * this class does not parse, range-check or default any value.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.WebServiceSettingNS
{
    /// <summary>
    /// Scan
    /// </summary>
    [Serializable]
    public class WebServiceScanSetting
    {
        // Declaration of the private field
        private System.String m_Enable;
        /// <summary>
        /// Follows the same nullable text convention as m_Enable: null means unset or absent from
        /// the XML.
        /// </summary>
        private System.String m_ScannerName;
        private System.String m_ScannerSetupPlace;
        private System.String m_ScannerInfo;
        /// <summary>
        /// The timeout is kept as a string, and no unit or numeric range is enforced. Callers that
        /// need a number must parse it themselves and handle null and non-numeric text.
        /// </summary>
        private System.String m_Timeout;

        /// <summary>
        /// Default constructor
        /// </summary>
        public WebServiceScanSetting()
            : base()
        {
        }

        /// <summary>
        /// Method of copying the content of the instance
        /// </summary>
        /// <returns>it returns WebServiceScanSetting object</returns>
        public WebServiceScanSetting Clone()
        {
            // The new instance starts with all fields null, and the five assignments below fill
            // each one. A field added to the class must also be copied here, or clones would leave
            // it null.
            WebServiceScanSetting clone = new WebServiceScanSetting();
            clone.Enable = this.m_Enable;
            clone.ScannerName = this.m_ScannerName;
            clone.ScannerSetupPlace = this.m_ScannerSetupPlace;
            clone.ScannerInfo = this.m_ScannerInfo;
            clone.Timeout = this.m_Timeout;

            return clone;
        }

        /// <summary>
        /// WebServiceScanSetting comparison method
        /// </summary>
        /// <param name="obj">WebServiceScanSetting object</param>
        /// <returns>returns true if all elements matched otherwise returns false</returns>
        public bool Equals(WebServiceScanSetting obj)
        {
            // A null argument returns false, so an instance never equals null. The properties of
            // obj are only read after this check.
            if (obj == null)
            {
                return false;
            }
            // Every field uses the same three-way rule: both null passes, one null fails, and both
            // set compares the text ordinally.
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

            if ((this.m_ScannerName == null && obj.ScannerName != null)
            || (this.m_ScannerName != null && obj.ScannerName == null))
            {
                return false;
            }
            else if (this.m_ScannerName != null && obj.ScannerName != null)
            {
                if (!obj.ScannerName.Equals(this.m_ScannerName))
                {
                    return false;
                }
            }

            if ((this.m_ScannerSetupPlace == null && obj.ScannerSetupPlace != null)
            || (this.m_ScannerSetupPlace != null && obj.ScannerSetupPlace == null))
            {
                return false;
            }
            else if (this.m_ScannerSetupPlace != null && obj.ScannerSetupPlace != null)
            {
                if (!obj.ScannerSetupPlace.Equals(this.m_ScannerSetupPlace))
                {
                    return false;
                }
            }

            if ((this.m_ScannerInfo == null && obj.ScannerInfo != null)
            || (this.m_ScannerInfo != null && obj.ScannerInfo == null))
            {
                return false;
            }
            else if (this.m_ScannerInfo != null && obj.ScannerInfo != null)
            {
                if (!obj.ScannerInfo.Equals(this.m_ScannerInfo))
                {
                    return false;
                }
            }

            if ((this.m_Timeout == null && obj.Timeout != null)
            || (this.m_Timeout != null && obj.Timeout == null))
            {
                return false;
            }
            else if (this.m_Timeout != null && obj.Timeout != null)
            {
                // Timeout is compared as text, not as a number. "30" and "030" are unequal even
                // though both would parse to 30.
                if (!obj.Timeout.Equals(this.m_Timeout))
                {
					return false;
				}
            }
            // Reached only when Enable, ScannerName, ScannerSetupPlace, ScannerInfo and Timeout
            // all matched under the rules above.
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
        /// ScannerName Property
        /// </summary>
        [XmlElementAttribute("ScannerName")]
        public System.String ScannerName
        {
            get
            {
                return this.m_ScannerName;
            }

            set
            {
                this.m_ScannerName = value;
            }
        }

        /// <summary>
        /// ScannerSetupPlace Property
        /// </summary>
        [XmlElementAttribute("ScannerSetupPlace")]
        public System.String ScannerSetupPlace
        {
            get
            {
                return this.m_ScannerSetupPlace;
            }

            set
            {
                this.m_ScannerSetupPlace = value;
            }
        }

        /// <summary>
        /// ScannerInfo Property
        /// </summary>
        [XmlElementAttribute("ScannerInfo")]
        public System.String ScannerInfo
        {
            get
            {
                return this.m_ScannerInfo;
            }

            set
            {
                this.m_ScannerInfo = value;
            }
        }

        /// <summary>
        /// Timeout Property
        /// </summary>
        [XmlElementAttribute("Timeout")]
        public System.String Timeout
        {
            get
            {
                return this.m_Timeout;
            }

            set
            {
                // The setter stores any string, including null or empty, without checking it.
                // XmlSerializer also sets the value through this property when reading XML.
                this.m_Timeout = value;
            }
        }
    }
}
