// Stand-in for the device vendor's OpenAPI SDK library CoreLib (not served): the device's answer to InstallApp.
using DRADEVIO.CoreLib.Mfp.Http.Soap.WebApiIws.Msg.MsgParts;

namespace DRADEVIO.CoreLib.Mfp.Http.Soap.WebApiIws.Msg
{
    public class IwsInstallAppResponse
    {
        public IwsResult Result { get; set; }
    }
}
