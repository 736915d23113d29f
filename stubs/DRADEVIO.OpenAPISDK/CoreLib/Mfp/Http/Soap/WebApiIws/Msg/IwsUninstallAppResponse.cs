// Stand-in for the device vendor's OpenAPI SDK library CoreLib (not served): the device's answer to UninstallApp.
using DRADEVIO.CoreLib.Mfp.Http.Soap.WebApiIws.Msg.MsgParts;

namespace DRADEVIO.CoreLib.Mfp.Http.Soap.WebApiIws.Msg
{
    public class IwsUninstallAppResponse
    {
        public IwsResult Result { get; set; }
    }
}
