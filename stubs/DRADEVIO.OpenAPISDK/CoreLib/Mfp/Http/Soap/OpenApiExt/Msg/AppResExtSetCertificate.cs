// Stand-in for the device vendor's OpenAPI SDK library CoreLib (not served): the device's answer to AppReqExtSetCertificate.
using DRADEVIO.CoreLib.Mfp.Http.Soap.OpenApiExt.Msg.MsgParts;

namespace DRADEVIO.CoreLib.Mfp.Http.Soap.OpenApiExt.Msg
{
    public class AppResExtSetCertificate
    {
        public OapResult Result { get; set; }
    }
}
