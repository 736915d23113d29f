// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ShortCutListNS.WidgetFunctionSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS
{
    public class WidgetFunctionSetting
    {
        public string Type { get; set; }

        public WidgetFunctionSetting Clone()
        {
            WidgetFunctionSetting copy = (WidgetFunctionSetting)MemberwiseClone();
            return copy;
        }
    }
}
