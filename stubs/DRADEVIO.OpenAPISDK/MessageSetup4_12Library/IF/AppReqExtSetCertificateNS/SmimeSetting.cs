// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCertificateNS.SmimeSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetCertificateNS
{
    public class SmimeSetting
    {
        public String Enable { get; set; }

        public SmimeSetting Clone()
        {
            SmimeSetting copy = (SmimeSetting)MemberwiseClone();
            return copy;
        }
    }
}
