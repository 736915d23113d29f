// Stand-in for the device vendor's OpenAPI SDK library CoreLib (not served): the device's answer to AppReqExtActivateBrowser.
using DRADEVIO.CoreLib.Mfp.Http.Soap.OpenApiExt.Msg.MsgParts;

namespace DRADEVIO.CoreLib.Mfp.Http.Soap.OpenApiExt.Msg
{
    public class AppResExtActivateBrowser
    {
        public OapResult Result { get; set; }
    }
}
