/*
 * Wraps the shared Common FunctionVersion type; DeviceCommunicationSetting reaches it through
 * FunctionVersionSetting.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageLink5_1Library.IF.DeviceCommunicationSettingNS
{
    public class FunctionVersionSetting
    {
        public DRADEVIO.OpenAPISDK.MessageLink5_1Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
    }
}
