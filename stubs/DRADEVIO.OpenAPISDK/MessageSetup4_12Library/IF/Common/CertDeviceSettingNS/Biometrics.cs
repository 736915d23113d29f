// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CertDeviceSettingNS.Biometrics, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.CertDeviceSettingNS
{
    public class Biometrics
    {
        public string InformationSound { get; set; }
        public string Movement { get; set; }

        public Biometrics Clone()
        {
            Biometrics copy = (Biometrics)MemberwiseClone();
            return copy;
        }
    }
}
