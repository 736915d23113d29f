// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ControlNS.Control, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ControlNS
{
    public class Control
    {
        public string Name { get; set; }
        public string CustomName { get; set; }
        public string Message { get; set; }
        public string ShortMessage { get; set; }
        public string ID { get; set; }
        public string MeaningType { get; set; }
        public string UsageType { get; set; }
        public string EditType { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.IconNS.Icon Icon { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ControlNS.CustomScreenUpdateSetting CustomScreenUpdateSetting { get; set; }
        public string Type { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ControlNS.StringControl StringControl { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ControlNS.NumericControl NumericControl { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ControlNS.ToggleControl ToggleControl { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ControlNS.DateAndTimeControl DateAndTimeControl { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ControlNS.TextControl TextControl { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ControlNS.StaticSelectionControl StaticSelectionControl { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ControlNS.StaticMultipleSelectionControl StaticMultipleSelectionControl { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ControlNS.StringSelectionControl StringSelectionControl { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ControlNS.SearchStringControl SearchStringControl { get; set; }
    }
}
