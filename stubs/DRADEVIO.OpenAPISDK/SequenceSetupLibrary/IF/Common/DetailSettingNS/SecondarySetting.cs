// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS.SecondarySetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    public class SecondarySetting
    {
        public string Address { get; set; }

        public SecondarySetting Clone()
        {
            SecondarySetting copy = (SecondarySetting)MemberwiseClone();
            return copy;
        }
    }
}
