// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ShortCutListNS.ShortCut, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.Common.ShortCutListNS
{
    public class ShortCut
    {
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.CheckData.DefineItem ThisItem { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.CheckData.DefineItem ShortCutType { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.Common.ShortCutListNS.Function Function { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.Common.ShortCutListNS.CopyFunction CopyFunction { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.Common.ShortCutListNS.ScanFaxFunction ScanFaxFunction { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.Common.ShortCutListNS.CopyProgramMemory CopyProgramMemory { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.Common.ShortCutListNS.ScanFaxProgramMemory ScanFaxProgramMemory { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.Common.ShortCutListNS.OpenAPIApplication OpenAPIApplication { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.Common.ShortCutListNS.AppButtonIcon AppButtonIcon { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.Common.ShortCutListNS.SystemBoxType SystemBoxType { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.CheckData.DefineItem GroupNo { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.Common.ShortCutListNS.UniversalSetting UniversalSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.Common.ShortCutListNS.SecuritySetting SecuritySetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.Common.ShortCutListNS.UserConfiguration UserConfiguration { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.Common.ShortCutListNS.WidgetFunctionSetting WidgetFunctionSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.Common.ShortCutListNS.EcoFunctionSetting EcoFunctionSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.Common.ShortCutListNS.AddressSetting AddressSetting { get; set; }
    }
}
