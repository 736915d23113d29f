// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteIconNS.Icon, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteIconNS
{
    public class Icon
    {
        public string No { get; set; }

        public Icon Clone()
        {
            Icon copy = (Icon)MemberwiseClone();
            return copy;
        }
    }
}
