// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.IWSSettingNS.IWSApplicationList, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.IWSSettingNS
{
    public class IWSApplicationList
    {
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.IWSSettingNS.IWSApplicationInformation[] IWSApplicationInformation { get; set; }

        public IWSApplicationList Clone()
        {
            IWSApplicationList copy = (IWSApplicationList)MemberwiseClone();
            if (IWSApplicationInformation != null) copy.IWSApplicationInformation = Array.ConvertAll(IWSApplicationInformation, e => e == null ? null : e.Clone());
            return copy;
        }
    }
}
