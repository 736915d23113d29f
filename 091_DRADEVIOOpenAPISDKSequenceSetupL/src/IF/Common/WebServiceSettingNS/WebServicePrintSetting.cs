/*
 * Holds a web service print configuration as four strings: Enable, PrinterName, PrinterSetupPlace
 * and PrinterInfo, serialized as XML elements of the same names. Clone copies the four references
 * into a new instance. Equals compares them in that order and returns false at the first
 * difference. Every value, Enable included, is text, so nothing is converted to a boolean or
 * checked against allowed values.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.WebServiceSettingNS
{
    /// <summary>
    /// Print.
    /// </summary>
    [Serializable]
    public class WebServicePrintSetting
    {
        // Declaration of the private field
        private System.String m_Enable;
        /// <summary>
        /// None of these fields has a default. Until a setter runs or deserialization supplies the
        /// element, each stays null, and XmlSerializer leaves a null field out of the output.
        /// </summary>
        private System.String m_PrinterName;
        private System.String m_PrinterSetupPlace;
        private System.String m_PrinterInfo;

        /// <summary>
        /// Default constructor
        /// </summary>
        public WebServicePrintSetting()
            : base()
        {
        }

        /// <summary>
        /// Method of copying the content of the instance
        /// </summary>
        /// <returns>it returns WebServicePrintSetting object</returns>
        public WebServicePrintSetting Clone()
        {
            // The new instance starts with all four fields null, and each is then overwritten from
            // this one. A field added to the class stays null in clones unless it is also copied
            // here.
            WebServicePrintSetting clone = new WebServicePrintSetting();
            clone.Enable = this.m_Enable;
            clone.PrinterName = this.m_PrinterName;
            clone.PrinterSetupPlace = this.m_PrinterSetupPlace;
            clone.PrinterInfo = this.m_PrinterInfo;

            return clone;
        }

        /// <summary>
        /// WebServicePrintSetting comparison method
        /// </summary>
        /// <param name="obj">WebServicePrintSetting object</param>
        /// <returns>returns true if all elements matched otherwise returns false</returns>
        public bool Equals(WebServicePrintSetting obj)
        {
            // Equals is an overload for this type rather than an override of Object.Equals. It is
            // only picked when the argument's static type is WebServicePrintSetting.
            if (obj == null)
            {
                return false;
            }
            // Enable is matched as text. "true" and "True" are different values here because
            // String.Equals is ordinal and case-sensitive.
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

            // A printer name present on one side and null on the other ends the comparison with
            // false. Both null passes on to the next field.
            if ((this.m_PrinterName == null && obj.PrinterName != null)
            || (this.m_PrinterName != null && obj.PrinterName == null))
            {
                return false;
            }
            else if (this.m_PrinterName != null && obj.PrinterName != null)
            {
                if (!obj.PrinterName.Equals(this.m_PrinterName))
                {
                    return false;
                }
            }

            if ((this.m_PrinterSetupPlace == null && obj.PrinterSetupPlace != null)
            || (this.m_PrinterSetupPlace != null && obj.PrinterSetupPlace == null))
            {
                return false;
            }
            else if (this.m_PrinterSetupPlace != null && obj.PrinterSetupPlace != null)
            {
                if (!obj.PrinterSetupPlace.Equals(this.m_PrinterSetupPlace))
                {
                    return false;
                }
            }

            // PrinterInfo is compared last. Reaching the final return means all four fields were
            // equal, or null on both sides.
            if ((this.m_PrinterInfo == null && obj.PrinterInfo != null)
            || (this.m_PrinterInfo != null && obj.PrinterInfo == null))
            {
                return false;
            }
            else if (this.m_PrinterInfo != null && obj.PrinterInfo != null)
            {
                if (!obj.PrinterInfo.Equals(this.m_PrinterInfo))
                {
					return false;
				}
            }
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
        /// PrinterName Property
        /// </summary>
        [XmlElementAttribute("PrinterName")]
        public System.String PrinterName
        {
            get
            {
                return this.m_PrinterName;
            }

            set
            {
                this.m_PrinterName = value;
            }
        }

        /// <summary>
        /// PrinterSetupPlace Property
        /// </summary>
        [XmlElementAttribute("PrinterSetupPlace")]
        public System.String PrinterSetupPlace
        {
            get
            {
                return this.m_PrinterSetupPlace;
            }

            set
            {
                this.m_PrinterSetupPlace = value;
            }
        }

        /// <summary>
        /// PrinterInfo Property
        /// </summary>
        [XmlElementAttribute("PrinterInfo")]
        public System.String PrinterInfo
        {
            get
            {
                return this.m_PrinterInfo;
            }

            set
            {
                // The setter stores any string, including null or empty, without checking it.
                this.m_PrinterInfo = value;
            }
        }
    }
}
