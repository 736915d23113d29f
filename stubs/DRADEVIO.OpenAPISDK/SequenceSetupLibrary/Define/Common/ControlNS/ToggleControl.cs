// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ControlNS.ToggleControl, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ControlNS
{
    public class ToggleControl
    {
        public string Value { get; set; }
        public string TrueButtonName { get; set; }
        public string FalseButtonName { get; set; }
    }
}
