// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ThinPrintSettingNS.PrintClientSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ThinPrintSettingNS
{
    public class PrintClientSetting
    {
        public string Enable { get; set; }
        public string PrintClientPortNo { get; set; }
        public string QueryPktSize { get; set; }
        public string Timeout { get; set; }
        public string ClassName { get; set; }
        public string PrinterName { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.CertificateVerificationLevelSettingNS.CertificateVerificationLevelSetting CertificateVerificationLevelSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ThinPrintSettingNS.ConnectionServiceSetting ConnectionServiceSetting { get; set; }

        public PrintClientSetting Clone()
        {
            PrintClientSetting copy = (PrintClientSetting)MemberwiseClone();
            if (CertificateVerificationLevelSetting != null) copy.CertificateVerificationLevelSetting = CertificateVerificationLevelSetting.Clone();
            if (ConnectionServiceSetting != null) copy.ConnectionServiceSetting = ConnectionServiceSetting.Clone();
            return copy;
        }
    }
}
