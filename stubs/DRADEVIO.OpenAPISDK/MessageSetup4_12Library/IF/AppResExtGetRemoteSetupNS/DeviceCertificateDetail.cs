// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetRemoteSetupNS.DeviceCertificateDetail, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetRemoteSetupNS
{
    public class DeviceCertificateDetail
    {
        public string CertificateID { get; set; }
        public string RegistrationState { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.CertificateDetailNS.CertificateDetail IssuerDN { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.CertificateDetailNS.CertificateDetail SubjectDN { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.DateNS.Date StartDate { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.DateNS.Date EndDate { get; set; }

        public DeviceCertificateDetail Clone()
        {
            DeviceCertificateDetail copy = (DeviceCertificateDetail)MemberwiseClone();
            if (IssuerDN != null) copy.IssuerDN = IssuerDN.Clone();
            if (SubjectDN != null) copy.SubjectDN = SubjectDN.Clone();
            if (StartDate != null) copy.StartDate = StartDate.Clone();
            if (EndDate != null) copy.EndDate = EndDate.Clone();
            return copy;
        }
    }
}
