// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.FunctionLimitationNS.FunctionLimitation, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionLimitationNS
{
    public class FunctionLimitation
    {
        public string Copy { get; set; }
        public string Fax { get; set; }
        public string Box { get; set; }
        public string ScanToUsb { get; set; }
        public string WebBrowser { get; set; }
        public string FileUpload { get; set; }

        public FunctionLimitation Clone()
        {
            FunctionLimitation copy = (FunctionLimitation)MemberwiseClone();
            return copy;
        }
    }
}
