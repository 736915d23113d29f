// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ControlNS.StringSelectionControl, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ControlNS
{
    public class StringSelectionControl
    {
        public string Value { get; set; }
        public string ListType { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ControlNS.ListButton ListButton { get; set; }
        public string KeyBoardType { get; set; }
        public string Min { get; set; }
        public string Max { get; set; }
    }
}
