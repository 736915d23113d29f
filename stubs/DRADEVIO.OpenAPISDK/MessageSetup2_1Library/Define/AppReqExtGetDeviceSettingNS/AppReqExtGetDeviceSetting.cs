// Stand-in for the device vendor's OpenAPI SDK library MessageSetup2_1Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetDeviceSettingNS.ReqGetDeviceSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup2_1Library.Define.AppReqExtGetDeviceSettingNS
{
    public class AppReqExtGetDeviceSetting
    {
    }
}
