/*
 * Holds the single Value string of the request's SetOperationRequest element.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageLink5_1Library.IF.AppReqExtSetApplicationInfoNS
{
    public class SetOperationRequest
    {
        public string Value { get; set; }
    }
}
