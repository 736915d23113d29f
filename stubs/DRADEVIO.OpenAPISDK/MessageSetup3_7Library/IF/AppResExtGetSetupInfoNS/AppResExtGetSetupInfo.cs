// Stand-in for the device vendor's OpenAPI SDK library MessageSetup3_7Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetSetupInfoNS.ResGetSetupInfo, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppResExtGetSetupInfoNS
{
    public class AppResExtGetSetupInfo
    {

        public AppResExtGetSetupInfo Clone()
        {
            AppResExtGetSetupInfo copy = (AppResExtGetSetupInfo)MemberwiseClone();
            return copy;
        }
    }
}
