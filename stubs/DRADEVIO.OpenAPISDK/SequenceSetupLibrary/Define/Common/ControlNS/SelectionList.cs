// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ControlNS.SelectionList, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ControlNS
{
    public class SelectionList
    {
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ControlNS.Selection Selection { get; set; }
    }
}
