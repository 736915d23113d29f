/*
 * Holds the application registration number No as a string.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageLink5_1Library.IF.DevReqExtGetApplicationInfoNS
{
    public class ApplicationRegistration
    {
        public string No { get; set; }
    }
}
