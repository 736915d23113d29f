/*
 * Records an application's Name, ID and Type as three plain strings, written by XmlSerializer
 * under element names matching the properties and marked for binary serialization. Clone copies
 * all three into a new instance. Equals compares them in declaration order and stops at the first
 * difference, treating two nulls as equal. No member validates or parses the values.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.IWSSettingNS
{
    /// <summary>
    /// Application Information
    /// </summary>
    [Serializable]
    public class IWSApplicationInformation
    {
        // Declaration of the private field
        private System.String m_Name;
        /// <summary>
        /// Like m_Name, these hold raw text. An element missing from the XML leaves the field null.
        /// </summary>
        private System.String m_ID;
        private System.String m_Type;

        /// <summary>
        /// Default constructor
        /// </summary>
        public IWSApplicationInformation()
            : base()
        {
        }

        /// <summary>
        /// Method of copying the content of the instance
        /// </summary>
        /// <returns>it returns IWSApplicationInformation object</returns>
        public IWSApplicationInformation Clone()
        {
            // The fresh instance gets the same string references. Because strings are immutable,
            // the copy stays independent of later assignments to this object.
            IWSApplicationInformation clone = new IWSApplicationInformation();
            clone.Name = this.m_Name;
            clone.ID = this.m_ID;
            clone.Type = this.m_Type;

            return clone;
        }

        /// <summary>
        /// IWSApplicationInformation comparison method
        /// </summary>
        /// <param name="obj">IWSApplicationInformation object</param>
        /// <returns>returns true if all elements matched otherwise returns false</returns>
        public bool Equals(IWSApplicationInformation obj)
        {
            // This is an overload taking this class, not an override of Object.Equals. It runs
            // only when the argument's static type is IWSApplicationInformation; a call through
            // object compares references instead.
            if (obj == null)
            {
                return false;
            }
            // Each field follows the same three-way rule: both null passes, one null fails, and
            // both set compares the text. Name null against an obj.Name of "x" returns false here
            // before ID is looked at.
            if ((this.m_Name == null && obj.Name != null)
            || (this.m_Name != null && obj.Name == null))
            {
                return false;
            }
            else if (this.m_Name != null && obj.Name != null)
            {
                if (!obj.Name.Equals(this.m_Name))
                {
                    return false;
                }
            }

            if ((this.m_ID == null && obj.ID != null)
            || (this.m_ID != null && obj.ID == null))
            {
                return false;
            }
            else if (this.m_ID != null && obj.ID != null)
            {
                // The comparison is ordinal and case-sensitive, so an ID of "A1" does not equal
                // "a1".
                if (!obj.ID.Equals(this.m_ID))
                {
                    return false;
                }
            }

            if ((this.m_Type == null && obj.Type != null)
            || (this.m_Type != null && obj.Type == null))
            {
                return false;
            }
            else if (this.m_Type != null && obj.Type != null)
            {
                if (!obj.Type.Equals(this.m_Type))
                {
					return false;
				}
            }
            // Reached only when all three fields passed, which includes every field being null on
            // both sides.
            return true;
        }

        /// <summary>
        /// Name Property
        /// </summary>
        [XmlElementAttribute("Name")]
        public System.String Name
        {
            get
            {
                return this.m_Name;
            }

            set
            {
                this.m_Name = value;
            }
        }

        /// <summary>
        /// ID Property
        /// </summary>
        [XmlElementAttribute("ID")]
        public System.String ID
        {
            get
            {
                return this.m_ID;
            }

            set
            {
                this.m_ID = value;
            }
        }

        /// <summary>
        /// Type Property
        /// </summary>
        [XmlElementAttribute("Type")]
        public System.String Type
        {
            get
            {
                return this.m_Type;
            }

            set
            {
                this.m_Type = value;
            }
        }
    }
}
