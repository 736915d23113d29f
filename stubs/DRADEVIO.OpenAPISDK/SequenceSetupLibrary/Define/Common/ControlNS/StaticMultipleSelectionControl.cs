// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ControlNS.StaticMultipleSelectionControl, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ControlNS
{
    public class StaticMultipleSelectionControl
    {
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ControlNS.ValueList ValueList { get; set; }
        public string ListType { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ControlNS.SelectionList SelectionList { get; set; }
    }
}
