// Stand-in for the device vendor's OpenAPI SDK library MessageLink4_5Library (not served): the same class as in MessageLink5_1Library (part 081), under this version's namespace.
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageLink4_5Library.IF.DeviceCommunicationSettingNS
{
    public class FunctionVersionSetting
    {
        public DRADEVIO.OpenAPISDK.MessageLink4_5Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
    }
}
