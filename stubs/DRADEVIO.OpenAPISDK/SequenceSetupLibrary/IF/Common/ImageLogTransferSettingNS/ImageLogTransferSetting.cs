// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetRemoteSetupNS.ImageLogTransferSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ImageLogTransferSettingNS
{
    public class ImageLogTransferSetting
    {
        public string Enable { get; set; }

        public ImageLogTransferSetting Clone()
        {
            ImageLogTransferSetting copy = (ImageLogTransferSetting)MemberwiseClone();
            return copy;
        }
    }
}
