// Stand-in for the device vendor's OpenAPI SDK library CoreLib (not served): the result part of an IWS answer; ErrorDetails is the device's error code (0 on success).
using DRADEVIO.CoreLib.Mfp.Http.Soap.WebApiIws.Struct;

namespace DRADEVIO.CoreLib.Mfp.Http.Soap.WebApiIws.Msg.MsgParts
{
    public class IwsResult
    {
        public IwsResultInfo ResultInfo { get; set; }
        public int ErrorDetails { get; set; }
    }
}
