// Stand-in for the device vendor's OpenAPI SDK library MessageLink4_7Library (not served): the same class as in MessageLink5_1Library (part 081), under this version's namespace.
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageLink4_7Library.IF.DevRptExtNotifyCompleteSetApplicationInfoNS
{
    public class DeviceInformation
    {
        public string DeviceID { get; set; }
    }
}
