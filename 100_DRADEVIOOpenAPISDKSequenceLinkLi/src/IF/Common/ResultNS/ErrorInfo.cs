/*
 * Holds an error code with its description. Clone copies both strings and Equals compares them by
 * value, so a field added later must be added to both methods.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.ResultNS
{
    public class ErrorInfo
    {
        public String Code { get; set; }
        public String Description { get; set; }

        public ErrorInfo Clone()
        {
            ErrorInfo obj = new ErrorInfo();
            obj.Code = this.Code;
            obj.Description = this.Description;
            return obj;
        }

        /// <summary>
        /// Returns false for a null argument; matching null fields on both sides compare equal.
        /// </summary>
        public Boolean Equals(ErrorInfo obj)
        {
            if (obj == null)
                return false;
            if (!String.Equals(obj.Code, this.Code))
                return false;
            if (!String.Equals(obj.Description, this.Description))
                return false;
            return true;
        }
    }
}
