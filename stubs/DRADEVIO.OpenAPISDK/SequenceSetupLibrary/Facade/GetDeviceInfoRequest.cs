// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): asks the device what it is and which card readers it has.
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class GetDeviceInfoRequest : SetupRequest
    {
        /// <summary>The device's info (no administrator password needed), or null (NackError).</summary>
        public DeviceInfo Send(string ipAddress)
        {
            return Result<DeviceInfo>(Post(ipAddress, null, null), "DeviceInfo");
        }

        /// <summary>The device info in the form of the setup messages; no readers gives a null list.</summary>
        public static IF.DeviceInfoNS.DeviceInfo ToDeviceInfo(DeviceInfo deviceInfo)
        {
            IF.DeviceInfoNS.DeviceInfo result = new IF.DeviceInfoNS.DeviceInfo();
            result.SerialNumber = deviceInfo.SerialNo;
            if (deviceInfo.AuthenticationDevices != null && deviceInfo.AuthenticationDevices.Count > 0)
            {
                List<AuthenticationDevice> devices = new List<AuthenticationDevice>();
                foreach (AuthenticationDeviceInfo device in deviceInfo.AuthenticationDevices)
                    devices.Add(new AuthenticationDevice { Product = device.Product, Manufacturer = device.Manufacturer, FwVersion = device.FirmwareVersion, SerialNum = device.SerialNumber });
                result.AuthenticationDeviceList.AuthenticationDevice = devices.ToArray();
            }
            return result;
        }
    }
}
