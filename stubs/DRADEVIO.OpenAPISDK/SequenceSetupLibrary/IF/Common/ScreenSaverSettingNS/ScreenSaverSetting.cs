// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScreenSaverSettingNS.ScreenSaverSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenSaverSettingNS
{
    public class ScreenSaverSetting
    {
        public string Enable { get; set; }

        public ScreenSaverSetting Clone()
        {
            ScreenSaverSetting copy = (ScreenSaverSetting)MemberwiseClone();
            return copy;
        }
    }
}
