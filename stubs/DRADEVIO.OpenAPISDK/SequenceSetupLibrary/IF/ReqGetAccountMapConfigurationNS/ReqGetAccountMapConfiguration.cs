// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetAccountMapConfigurationNS.ReqGetAccountMapConfiguration, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapConfigurationNS
{
    public class ReqGetAccountMapConfiguration : global::DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        public string ApplicationRegistration { get; set; }

        public ReqGetAccountMapConfiguration Clone()
        {
            ReqGetAccountMapConfiguration copy = (ReqGetAccountMapConfiguration)MemberwiseClone();
            return copy;
        }
    }
}
