// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCertificateNS.ReqSetCertificate, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetCertificateNS
{
    public class AppReqExtSetCertificate
    {
        public System.IO.Stream FileStream { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.CertificateDetailNS.CertificateDetail CertificateDetail { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.DateNS.Date StartDate { get; set; }
        public String ValidityPeriod { get; set; }
        public String EncryptionStrengthType { get; set; }
        public String SecurityModeType { get; set; }
        public String CertificateID { get; set; }
        public String EncryptionKeyType { get; set; }
        public String CertificateType { get; set; }
        public String ExternalCertificateType { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetCertificateNS.ProtocolSetting ProtocolSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetCertificateNS.SmimeSetting SmimeSetting { get; set; }
        public String CertificateCreateID { get; set; }
        public String FileName { get; set; }

        public AppReqExtSetCertificate Clone()
        {
            AppReqExtSetCertificate copy = (AppReqExtSetCertificate)MemberwiseClone();
            if (CertificateDetail != null) copy.CertificateDetail = CertificateDetail.Clone();
            if (StartDate != null) copy.StartDate = StartDate.Clone();
            if (ProtocolSetting != null) copy.ProtocolSetting = ProtocolSetting.Clone();
            if (SmimeSetting != null) copy.SmimeSetting = SmimeSetting.Clone();
            return copy;
        }
    }
}
