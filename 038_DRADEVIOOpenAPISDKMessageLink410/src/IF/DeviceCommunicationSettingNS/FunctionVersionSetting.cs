using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageLink4_10Library.IF.DeviceCommunicationSettingNS
{
    public class FunctionVersionSetting
    {
        public DRADEVIO.OpenAPISDK.MessageLink4_10Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
    }
}
