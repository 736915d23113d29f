// Stand-in for the device vendor's OpenAPI SDK library CoreLib (not served): the device's answer to GetUninstallInfo: the code the licence service turns into the delete code UninstallApp needs, with the device's serial number and MAC address.
using DRADEVIO.CoreLib.Mfp.Http.Soap.WebApiIws.Msg.MsgParts;

namespace DRADEVIO.CoreLib.Mfp.Http.Soap.WebApiIws.Msg
{
    public class IwsGetUninstallInfoResponse
    {
        public IwsResult Result { get; set; }
        public string DeleteRequestCode { get; set; }
        public string SerialNo { get; set; }
        public string MacAddress { get; set; }
    }
}
