// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.LdapSettingNS.InitSearchSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.Common.LdapSettingNS
{
    public class InitSearchSetting
    {
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.CheckData.DefineItem ThisItem { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.CheckData.DefineItem Name { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.CheckData.DefineItem Email { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.CheckData.DefineItem FaxNo { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.CheckData.DefineItem LastNo { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.CheckData.DefineItem FirstNo { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.CheckData.DefineItem City { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.CheckData.DefineItem CompanyName { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.CheckData.DefineItem Department { get; set; }
    }
}
