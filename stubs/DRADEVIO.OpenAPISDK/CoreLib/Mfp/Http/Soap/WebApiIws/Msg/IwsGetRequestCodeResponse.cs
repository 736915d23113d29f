// Stand-in for the device vendor's OpenAPI SDK library CoreLib (not served): the device's answer to GetRequestCode: the code the licence service turns into the licence code InstallApp needs, with the device's serial number and MAC address.
using DRADEVIO.CoreLib.Mfp.Http.Soap.WebApiIws.Msg.MsgParts;

namespace DRADEVIO.CoreLib.Mfp.Http.Soap.WebApiIws.Msg
{
    public class IwsGetRequestCodeResponse
    {
        public IwsResult Result { get; set; }
        public string RequestCode { get; set; }
        public string SerialNo { get; set; }
        public string MacAddress { get; set; }
    }
}
