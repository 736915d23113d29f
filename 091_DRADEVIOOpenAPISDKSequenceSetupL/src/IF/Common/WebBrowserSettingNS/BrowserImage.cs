using System;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.WebBrowserSettingNS
{
    /// <summary>
    /// Browser Image
    /// </summary>
    [Serializable]
    public class BrowserImage
    {
        // Declaration of the private field
        private System.String m_Enable;

        /// <summary>
        /// Default constructor
        /// </summary>
        public BrowserImage()
            : base()
        {
        }

        /// <summary>
        /// Method of copying the content of the instance
        /// </summary>
        /// <returns>it returns BrowserImage object</returns>
        public BrowserImage Clone()
        {
            // Copying the string reference gives an independent clone because strings are
            // immutable.
            BrowserImage clone = new BrowserImage();
            clone.Enable = this.m_Enable;

            return clone;
        }

        /// <summary>
        /// BrowserImage comparison method
        /// </summary>
        /// <param name="obj">BrowserImage object</param>
        /// <returns>returns true if all elements matched otherwise returns false</returns>
        public bool Equals(BrowserImage obj)
        {
            // A null argument yields false rather than throwing.
            if (obj == null)
            {
                return false;
            }
            // Null matches only null. Null against a value is a mismatch.
            if ((this.m_Enable == null && obj.Enable != null)
            || (this.m_Enable != null && obj.Enable == null))
            {
                return false;
            }
            else if (this.m_Enable != null && obj.Enable != null)
            {
                // Ordinal, case-sensitive comparison.
                if (!obj.Enable.Equals(this.m_Enable))
                {
					return false;
				}
            }
            // Only this overload exists. Object.Equals and GetHashCode keep reference semantics.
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
    }
}
