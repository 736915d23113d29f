// Stand-in for the device vendor's OpenAPI SDK library CoreLib (not served): the device's answer to AppReqExtSetRemoteSetup: the result and what the changed setting needs to take effect.
using DRADEVIO.CoreLib.Mfp.Http.Soap.OpenApiExt.Msg.MsgParts;
using DRADEVIO.CoreLib.Mfp.Http.Soap.OpenApiExt.Struct;

namespace DRADEVIO.CoreLib.Mfp.Http.Soap.OpenApiExt.Msg
{
    public class AppResExtSetRemoteSetup
    {
        public OapResult Result { get; set; }
        public OapRebootType RebootType { get; set; }
    }
}
