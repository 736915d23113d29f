// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.IWSSettingNS.IWSSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.IWSSettingNS
{
    public class IWSSetting
    {
        public string SettingEnable { get; set; }
        public string FileuploadPassword { get; set; }
        public string WebServerPortNo { get; set; }
        public string ClientSocketEnable { get; set; }
        public string ApplicationPortNo { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.IWSSettingNS.PrintDataManipulationSetting PrintDataManipulationSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.IWSSettingNS.AuthScreenSetting AuthScreenSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.IWSSettingNS.IWSApplicationList IWSApplicationList { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.IWSSettingNS.BackgroundSetting BackgroundSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.IWSSettingNS.AutomaticLoginSetting AutomaticLoginSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.IWSSettingNS.ApplicationOperationReceivingSetting ApplicationOperationReceivingSetting { get; set; }

        public IWSSetting Clone()
        {
            IWSSetting copy = (IWSSetting)MemberwiseClone();
            if (PrintDataManipulationSetting != null) copy.PrintDataManipulationSetting = PrintDataManipulationSetting.Clone();
            if (AuthScreenSetting != null) copy.AuthScreenSetting = AuthScreenSetting.Clone();
            if (IWSApplicationList != null) copy.IWSApplicationList = IWSApplicationList.Clone();
            if (BackgroundSetting != null) copy.BackgroundSetting = BackgroundSetting.Clone();
            if (AutomaticLoginSetting != null) copy.AutomaticLoginSetting = AutomaticLoginSetting.Clone();
            if (ApplicationOperationReceivingSetting != null) copy.ApplicationOperationReceivingSetting = ApplicationOperationReceivingSetting.Clone();
            return copy;
        }
    }
}
