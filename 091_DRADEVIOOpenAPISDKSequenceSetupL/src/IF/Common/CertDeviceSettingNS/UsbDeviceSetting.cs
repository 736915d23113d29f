/*
 * Holds a USB vendor and product identifier pair as two strings. XmlSerializer writes them as
 * VendorID and ProductID elements, and binary serialization copies the private fields. Clone and
 * Equals work on just these two fields. Both properties accept any string, including null, and no
 * member checks the format.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CertDeviceSettingNS
{
    /// <summary>
    /// USB Device Setting
    /// </summary>
    [Serializable]
    public class UsbDeviceSetting
    {
        // Declaration of the private field
        private System.String m_VendorID;
        /// <summary>
        /// Stored as free text, like m_VendorID. Null means the value was never set or the element
        /// was missing when the XML was read.
        /// </summary>
        private System.String m_ProductID;

        /// <summary>
        /// Default constructor
        /// </summary>
        public UsbDeviceSetting()
            : base()
        {
        }

        /// <summary>
        /// Method of copying the content of the instance
        /// </summary>
        /// <returns>it returns UsbDeviceSetting object</returns>
        public UsbDeviceSetting Clone()
        {
            // Strings are immutable, so copying the references gives a clone that later
            // assignments to this instance cannot change.
            UsbDeviceSetting clone = new UsbDeviceSetting();
            clone.VendorID = this.m_VendorID;
            clone.ProductID = this.m_ProductID;

            return clone;
        }

        /// <summary>
        /// UsbDeviceSetting comparison method
        /// </summary>
        /// <param name="obj">UsbDeviceSetting object</param>
        /// <returns>returns true if all elements matched otherwise returns false</returns>
        public bool Equals(UsbDeviceSetting obj)
        {
            if (obj == null)
            {
                return false;
            }
            // Null on both sides counts as a match and moves on to the next field; null on only
            // one side is a mismatch. For example, VendorID null here and "" in obj returns false.
            if ((this.m_VendorID == null && obj.VendorID != null)
            || (this.m_VendorID != null && obj.VendorID == null))
            {
                return false;
            }
            else if (this.m_VendorID != null && obj.VendorID != null)
            {
                // String.Equals is ordinal and case-sensitive, so "04F9" and "04f9" are different
                // values.
                if (!obj.VendorID.Equals(this.m_VendorID))
                {
                    return false;
                }
            }

            if ((this.m_ProductID == null && obj.ProductID != null)
            || (this.m_ProductID != null && obj.ProductID == null))
            {
                return false;
            }
            else if (this.m_ProductID != null && obj.ProductID != null)
            {
                if (!obj.ProductID.Equals(this.m_ProductID))
                {
					return false;
				}
            }
            // Reached only when both VendorID and ProductID passed the null and text checks above,
            // including when both are null on each side.
            return true;
        }

        /// <summary>
        /// VendorID Property
        /// </summary>
        [XmlElementAttribute("VendorID")]
        public System.String VendorID
        {
            get
            {
                return this.m_VendorID;
            }

            set
            {
                this.m_VendorID = value;
            }
        }

        /// <summary>
        /// ProductID Property
        /// </summary>
        [XmlElementAttribute("ProductID")]
        public System.String ProductID
        {
            get
            {
                return this.m_ProductID;
            }

            set
            {
                this.m_ProductID = value;
            }
        }
    }
}
