// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ControlNS.DateAndTimeControl, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ControlNS
{
    public class DateAndTimeControl
    {
        public string DisplayType { get; set; }
        public string DefaultType { get; set; }
    }
}
