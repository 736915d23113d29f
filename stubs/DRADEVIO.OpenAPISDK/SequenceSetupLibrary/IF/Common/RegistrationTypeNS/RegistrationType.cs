// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.RegistrationTypeNS.RegistrationType, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RegistrationTypeNS
{
    public class RegistrationType
    {
        public string Type { get; set; }

        public RegistrationType Clone()
        {
            RegistrationType copy = (RegistrationType)MemberwiseClone();
            return copy;
        }
    }
}
