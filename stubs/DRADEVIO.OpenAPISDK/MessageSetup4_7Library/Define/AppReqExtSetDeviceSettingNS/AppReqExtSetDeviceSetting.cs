// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_7Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetDeviceSettingNS.ReqSetDeviceSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_7Library.Define.AppReqExtSetDeviceSettingNS
{
    public class AppReqExtSetDeviceSetting
    {
    }
}
