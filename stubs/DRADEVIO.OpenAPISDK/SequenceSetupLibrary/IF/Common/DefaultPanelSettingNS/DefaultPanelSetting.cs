// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DefaultPanelSettingNS.DefaultPanelSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DefaultPanelSettingNS
{
    public class DefaultPanelSetting
    {
        public string DefaultPanelStatus { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCutList ShortCutList { get; set; }
        public string InitialDefaultPanel { get; set; }

        public DefaultPanelSetting Clone()
        {
            DefaultPanelSetting copy = (DefaultPanelSetting)MemberwiseClone();
            if (ShortCutList != null) copy.ShortCutList = ShortCutList.Clone();
            return copy;
        }
    }
}
