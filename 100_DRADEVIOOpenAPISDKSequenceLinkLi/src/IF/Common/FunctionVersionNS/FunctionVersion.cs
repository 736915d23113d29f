/*
 * Identifies a function version by application type and three version parts, all kept as strings.
 * Clone and Equals both work field by field over these four values, so a field added later must be
 * added to both.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.FunctionVersionNS
{
    public class FunctionVersion
    {
        public String ApplicationType { get; set; }
        public String Major { get; set; }
        public String Minor { get; set; }
        public String Special { get; set; }

        /// <summary>
        /// Copies the four references; strings are immutable, so the copy stays independent of the
        /// original.
        /// </summary>
        public FunctionVersion Clone()
        {
            FunctionVersion obj = new FunctionVersion();
            obj.ApplicationType = this.ApplicationType;
            obj.Major = this.Major;
            obj.Minor = this.Minor;
            obj.Special = this.Special;
            return obj;
        }

        /// <summary>
        /// An overload, not an override of object.Equals, so collections and GetHashCode still use
        /// reference equality; two null fields count as equal.
        /// </summary>
        public Boolean Equals(FunctionVersion obj)
        {
            if (obj == null)
                return false;
            if (!String.Equals(obj.ApplicationType, this.ApplicationType))
                return false;
            if (!String.Equals(obj.Major, this.Major))
                return false;
            if (!String.Equals(obj.Minor, this.Minor))
                return false;
            if (!String.Equals(obj.Special, this.Special))
                return false;
            return true;
        }
    }
}
