// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetRemoteSetupNS.DeviceCertificateList, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetRemoteSetupNS
{
    public class DeviceCertificateList
    {
        public string ArraySize { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetRemoteSetupNS.DeviceCertificateDetail[] DeviceCertificateDetail { get; set; }

        public DeviceCertificateList Clone()
        {
            DeviceCertificateList copy = (DeviceCertificateList)MemberwiseClone();
            if (DeviceCertificateDetail != null) copy.DeviceCertificateDetail = Array.ConvertAll(DeviceCertificateDetail, e => e == null ? null : e.Clone());
            return copy;
        }
    }
}
