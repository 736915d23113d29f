// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CertDeviceSettingNS.IdentificationDataList, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.CertDeviceSettingNS
{
    public class IdentificationDataList
    {

        public IdentificationDataList Clone()
        {
            IdentificationDataList copy = (IdentificationDataList)MemberwiseClone();
            return copy;
        }
    }
}
