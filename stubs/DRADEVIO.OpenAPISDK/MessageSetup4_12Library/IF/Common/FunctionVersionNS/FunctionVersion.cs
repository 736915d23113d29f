// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.FunctionVersionNS.FunctionVersion, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS
{
    public class FunctionVersion
    {
        public string Major { get; set; }
        public string Minor { get; set; }
        public string Special { get; set; }

        public FunctionVersion Clone()
        {
            FunctionVersion copy = (FunctionVersion)MemberwiseClone();
            return copy;
        }
    }
}
