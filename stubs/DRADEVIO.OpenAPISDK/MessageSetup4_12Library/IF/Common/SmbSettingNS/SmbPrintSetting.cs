// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SmbSettingNS.SmbPrintSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.SmbSettingNS
{
    public class SmbPrintSetting
    {
        public string Enable { get; set; }
        public string NetBiosName { get; set; }
        public string PrintServiceName { get; set; }
        public string Workgroup { get; set; }

        public SmbPrintSetting Clone()
        {
            SmbPrintSetting copy = (SmbPrintSetting)MemberwiseClone();
            return copy;
        }
    }
}
