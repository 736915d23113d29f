// Stand-in for the device vendor's OpenAPI SDK library CommonLibrary (not served): what the device reports about itself.
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    public class DeviceInfo
    {
        public string SerialNo { get; set; }
        /// <summary>The card readers connected to the device.</summary>
        public List<AuthenticationDeviceInfo> AuthenticationDevices { get; set; } = new List<AuthenticationDeviceInfo>();
    }
}
