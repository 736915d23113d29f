// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ControlNS.Value, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.Common.ControlNS
{
    public class Value
    {
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.CheckData.DefineItem ThisItem { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.CheckData.DefineItem Year { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.CheckData.DefineItem Month { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.CheckData.DefineItem Day { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.CheckData.DefineItem Hour { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.CheckData.DefineItem Minute { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.Common.ControlNS.TimeZone2 TimeZone2 { get; set; }
    }
}
