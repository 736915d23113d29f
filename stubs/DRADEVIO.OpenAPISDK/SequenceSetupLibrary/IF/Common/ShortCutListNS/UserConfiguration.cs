// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ShortCutListNS.UserConfiguration, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS
{
    public class UserConfiguration
    {
        public string Type { get; set; }

        public UserConfiguration Clone()
        {
            UserConfiguration copy = (UserConfiguration)MemberwiseClone();
            return copy;
        }
    }
}
