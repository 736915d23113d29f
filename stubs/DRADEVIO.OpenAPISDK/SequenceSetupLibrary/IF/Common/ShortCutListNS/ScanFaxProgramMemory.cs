// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ShortCutListNS.ScanFaxProgramMemory, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS
{
    public class ScanFaxProgramMemory
    {

        public ScanFaxProgramMemory Clone()
        {
            ScanFaxProgramMemory copy = (ScanFaxProgramMemory)MemberwiseClone();
            return copy;
        }
    }
}
