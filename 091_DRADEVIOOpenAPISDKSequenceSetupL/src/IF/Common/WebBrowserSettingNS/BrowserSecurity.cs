/*
 * Groups six optional browser security sub-settings, one object per protocol plus a page movement
 * notification, each written by XmlSerializer as a child element of the same name. The constructor
 * leaves every child null. Clone copies only the children that exist, through each child's own
 * Clone. Equals walks the six children in a fixed order and hands each pair to the child's Equals
 * when both sides have one. A null child means the setting is absent, and none of the methods
 * creates an empty child in its place.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.WebBrowserSettingNS
{
    /// <summary>
    /// Browser Security
    /// </summary>
    [Serializable]
    public class BrowserSecurity
    {
        // Declaration of the private field
        private BrowserPageMovementNotification m_BrowserPageMovementNotification;
        /// <summary>
        /// Each field holds a separate object reference. The property setters store whatever
        /// instance they are given without copying it, so the caller and this object then share
        /// that child.
        /// </summary>
        private BrowserSSL20 m_BrowserSSL20;
        private BrowserSSL30 m_BrowserSSL30;
        private BrowserTLS10 m_BrowserTLS10;
        private BrowserTLS11 m_BrowserTLS11;
        private BrowserTLS12 m_BrowserTLS12;

        /// <summary>
        /// Default constructor
        /// </summary>
        public BrowserSecurity()
            : base()
        {
            // Class fields are already null by default; these assignments make the absent-child
            // starting state explicit. Clone relies on this state, since a child it skips stays
            // null in the copy.
            m_BrowserPageMovementNotification = null;
            m_BrowserSSL20 = null;
            m_BrowserSSL30 = null;
            m_BrowserTLS10 = null;
            m_BrowserTLS11 = null;
            m_BrowserTLS12 = null;
        }

        /// <summary>
        /// Method of copying the content of the instance
        /// </summary>
        /// <returns>it returns BrowserSecurity object</returns>
        public BrowserSecurity Clone()
        {
            BrowserSecurity clone = new BrowserSecurity();
            // Only non-null children are cloned. Calling Clone on a null child would throw
            // NullReferenceException, and skipping it keeps the copy's child null like the source.
            if(this.m_BrowserPageMovementNotification!=null){
                // The copy receives whatever object the child's own Clone returns rather than this
                // instance's reference.
                clone.BrowserPageMovementNotification= this.m_BrowserPageMovementNotification.Clone();
            }
            if(this.m_BrowserSSL20!=null){
                clone.BrowserSSL20= this.m_BrowserSSL20.Clone();
            }
            if(this.m_BrowserSSL30!=null){
                clone.BrowserSSL30= this.m_BrowserSSL30.Clone();
            }
            if(this.m_BrowserTLS10!=null){
                clone.BrowserTLS10= this.m_BrowserTLS10.Clone();
            }
            if(this.m_BrowserTLS11!=null){
                clone.BrowserTLS11= this.m_BrowserTLS11.Clone();
            }
            if(this.m_BrowserTLS12!=null){
                clone.BrowserTLS12= this.m_BrowserTLS12.Clone();
            }

            return clone;
        }

        /// <summary>
        /// BrowserSecurity comparison method
        /// </summary>
        /// <param name="obj">BrowserSecurity object</param>
        /// <returns>returns true if all elements matched otherwise returns false</returns>
        public bool Equals(BrowserSecurity obj)
        {
            // Rejects a null argument before any child is read, so obj's properties are never
            // dereferenced on null.
            if (obj == null)
            {
                return false;
            }
            // Presence must match first. A child set on one side and null on the other is a
            // mismatch, while two null children count as equal and the check moves on to the next
            // child.
            if ((this.m_BrowserPageMovementNotification == null && obj.BrowserPageMovementNotification != null)
            || (this.m_BrowserPageMovementNotification != null && obj.BrowserPageMovementNotification == null))
            {
                return false;
            }
            else if (this.m_BrowserPageMovementNotification != null && obj.BrowserPageMovementNotification != null)
            {
                // When both children exist, the child decides: obj's child is the receiver and
                // this instance's child is the argument. The result therefore depends on how that
                // child type defines Equals.
                if (!obj.BrowserPageMovementNotification.Equals(this.m_BrowserPageMovementNotification))
                {
                    return false;
                }
            }

            if ((this.m_BrowserSSL20 == null && obj.BrowserSSL20 != null)
            || (this.m_BrowserSSL20 != null && obj.BrowserSSL20 == null))
            {
                return false;
            }
            else if (this.m_BrowserSSL20 != null && obj.BrowserSSL20 != null)
            {
                if (!obj.BrowserSSL20.Equals(this.m_BrowserSSL20))
                {
                    return false;
                }
            }

            if ((this.m_BrowserSSL30 == null && obj.BrowserSSL30 != null)
            || (this.m_BrowserSSL30 != null && obj.BrowserSSL30 == null))
            {
                return false;
            }
            else if (this.m_BrowserSSL30 != null && obj.BrowserSSL30 != null)
            {
                if (!obj.BrowserSSL30.Equals(this.m_BrowserSSL30))
                {
                    return false;
                }
            }

            if ((this.m_BrowserTLS10 == null && obj.BrowserTLS10 != null)
            || (this.m_BrowserTLS10 != null && obj.BrowserTLS10 == null))
            {
                return false;
            }
            else if (this.m_BrowserTLS10 != null && obj.BrowserTLS10 != null)
            {
                if (!obj.BrowserTLS10.Equals(this.m_BrowserTLS10))
                {
                    return false;
                }
            }

            if ((this.m_BrowserTLS11 == null && obj.BrowserTLS11 != null)
            || (this.m_BrowserTLS11 != null && obj.BrowserTLS11 == null))
            {
                return false;
            }
            else if (this.m_BrowserTLS11 != null && obj.BrowserTLS11 != null)
            {
                if (!obj.BrowserTLS11.Equals(this.m_BrowserTLS11))
                {
                    return false;
                }
            }

            // TLS12 is checked last. Each block returns on failure, so reaching the final return
            // means all six children matched or were absent on both sides.
            if ((this.m_BrowserTLS12 == null && obj.BrowserTLS12 != null)
            || (this.m_BrowserTLS12 != null && obj.BrowserTLS12 == null))
            {
                return false;
            }
            else if (this.m_BrowserTLS12 != null && obj.BrowserTLS12 != null)
            {
                if (!obj.BrowserTLS12.Equals(this.m_BrowserTLS12))
                {
					return false;
				}
            }
            return true;
        }

        /// <summary>
        /// BrowserPageMovementNotification element
        /// </summary>
        [XmlElement("BrowserPageMovementNotification")]
        public BrowserPageMovementNotification BrowserPageMovementNotification
        {
            // Returns the stored reference itself, so changes made through it alter this object's
            // state and are seen by Clone and Equals.
            get { return this.m_BrowserPageMovementNotification; }
            set { this.m_BrowserPageMovementNotification = value; }
        }

        /// <summary>
        /// BrowserSSL20 element
        /// </summary>
        [XmlElement("BrowserSSL20")]
        public BrowserSSL20 BrowserSSL20
        {
            get { return this.m_BrowserSSL20; }
            set { this.m_BrowserSSL20 = value; }
        }

        /// <summary>
        /// BrowserSSL30 element
        /// </summary>
        [XmlElement("BrowserSSL30")]
        public BrowserSSL30 BrowserSSL30
        {
            get { return this.m_BrowserSSL30; }
            set { this.m_BrowserSSL30 = value; }
        }

        /// <summary>
        /// BrowserTLS10 element
        /// </summary>
        [XmlElement("BrowserTLS10")]
        public BrowserTLS10 BrowserTLS10
        {
            get { return this.m_BrowserTLS10; }
            set { this.m_BrowserTLS10 = value; }
        }

        /// <summary>
        /// BrowserTLS11 element
        /// </summary>
        [XmlElement("BrowserTLS11")]
        public BrowserTLS11 BrowserTLS11
        {
            get { return this.m_BrowserTLS11; }
            set { this.m_BrowserTLS11 = value; }
        }

        /// <summary>
        /// BrowserTLS12 element
        /// </summary>
        [XmlElement("BrowserTLS12")]
        public BrowserTLS12 BrowserTLS12
        {
            get { return this.m_BrowserTLS12; }
            set { this.m_BrowserTLS12 = value; }
        }
    }
}
