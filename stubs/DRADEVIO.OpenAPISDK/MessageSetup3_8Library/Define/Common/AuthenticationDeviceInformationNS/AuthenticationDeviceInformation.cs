// Stand-in for the device vendor's OpenAPI SDK library MessageSetup3_8Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.AuthenticationDeviceInformationNS.AuthenticationDeviceInformation, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.Common.AuthenticationDeviceInformationNS
{
    public class AuthenticationDeviceInformation
    {
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.CheckData.DefineItem ThisItem { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.CheckData.DefineItem Installed { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.CheckData.DefineItem Product { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.CheckData.DefineItem Manufacturer { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.CheckData.DefineItem SerialNum { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.CheckData.DefineItem FwVersion { get; set; }
    }
}
