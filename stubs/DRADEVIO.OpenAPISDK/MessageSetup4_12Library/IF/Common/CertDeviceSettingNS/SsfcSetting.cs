// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CertDeviceSettingNS.SsfcSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.CertDeviceSettingNS
{
    public class SsfcSetting
    {
        public string CompanyCode { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.CertDeviceSettingNS.IdentificationDataList IdentificationDataList { get; set; }
        public string RegionalNo { get; set; }
        public string BuildingNo { get; set; }
        public string FloorNo { get; set; }
        public string RoomNo { get; set; }
        public string SecurityLevel { get; set; }
        public string AuthenticationResult { get; set; }
        public string TimeOut { get; set; }

        public SsfcSetting Clone()
        {
            SsfcSetting copy = (SsfcSetting)MemberwiseClone();
            if (IdentificationDataList != null) copy.IdentificationDataList = IdentificationDataList.Clone();
            return copy;
        }
    }
}
