/*
 * Holds a result text and an optional ErrorInfo. Clone and Equals treat that nested ErrorInfo by
 * value rather than by reference.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.ResultNS
{
    public class Result
    {
        public String ResultInfo { get; set; }
        public ErrorInfo ErrorInfo { get; set; }

        public Result Clone()
        {
            Result obj = new Result();
            obj.ResultInfo = this.ResultInfo;
            // Deep copy: a null ErrorInfo stays null, otherwise the copy gets its own ErrorInfo.
            if (this.ErrorInfo != null)
                obj.ErrorInfo = this.ErrorInfo.Clone();
            return obj;
        }

        public Boolean Equals(Result obj)
        {
            if (obj == null)
                return false;
            if (!String.Equals(obj.ResultInfo, this.ResultInfo))
                return false;
            // Example: this has ErrorInfo null and obj has one set, so the null checks differ and
            // the method returns false.
            if ((obj.ErrorInfo == null) != (this.ErrorInfo == null))
                return false;
            return this.ErrorInfo == null || this.ErrorInfo.Equals(obj.ErrorInfo);
        }
    }
}
