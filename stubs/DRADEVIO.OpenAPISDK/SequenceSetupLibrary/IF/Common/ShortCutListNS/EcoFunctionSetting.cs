// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ShortCutListNS.EcoFunctionSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS
{
    public class EcoFunctionSetting
    {
        public string Type { get; set; }

        public EcoFunctionSetting Clone()
        {
            EcoFunctionSetting copy = (EcoFunctionSetting)MemberwiseClone();
            return copy;
        }
    }
}
