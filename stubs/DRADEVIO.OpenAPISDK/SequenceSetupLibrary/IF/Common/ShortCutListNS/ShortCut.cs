// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ShortCutListNS.ShortCut, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS
{
    public class ShortCut
    {
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ScanFaxProgramMemory ScanFaxProgramMemory { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.AppButtonIcon AppButtonIcon { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.SystemBoxType SystemBoxType { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.SecuritySetting SecuritySetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.UserConfiguration UserConfiguration { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.WidgetFunctionSetting WidgetFunctionSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.EcoFunctionSetting EcoFunctionSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.AddressSetting AddressSetting { get; set; }

        public ShortCut Clone()
        {
            ShortCut copy = (ShortCut)MemberwiseClone();
            if (ScanFaxProgramMemory != null) copy.ScanFaxProgramMemory = ScanFaxProgramMemory.Clone();
            if (AppButtonIcon != null) copy.AppButtonIcon = AppButtonIcon.Clone();
            if (SystemBoxType != null) copy.SystemBoxType = SystemBoxType.Clone();
            if (SecuritySetting != null) copy.SecuritySetting = SecuritySetting.Clone();
            if (UserConfiguration != null) copy.UserConfiguration = UserConfiguration.Clone();
            if (WidgetFunctionSetting != null) copy.WidgetFunctionSetting = WidgetFunctionSetting.Clone();
            if (EcoFunctionSetting != null) copy.EcoFunctionSetting = EcoFunctionSetting.Clone();
            if (AddressSetting != null) copy.AddressSetting = AddressSetting.Clone();
            return copy;
        }
    }
}
