// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.UbiquitousPrintSettingNS.StorageSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.UbiquitousPrintSettingNS
{
    public class StorageSetting
    {
        public string Enable { get; set; }
        public string DeleteAfterPrint { get; set; }

        public StorageSetting Clone()
        {
            StorageSetting copy = (StorageSetting)MemberwiseClone();
            return copy;
        }
    }
}
