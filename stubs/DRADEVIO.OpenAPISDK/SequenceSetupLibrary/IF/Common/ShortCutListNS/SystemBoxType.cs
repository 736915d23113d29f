// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ShortCutListNS.SystemBoxType, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS
{
    public class SystemBoxType
    {
        public string Type { get; set; }

        public SystemBoxType Clone()
        {
            SystemBoxType copy = (SystemBoxType)MemberwiseClone();
            return copy;
        }
    }
}
