// Stand-in for the device vendor's OpenAPI SDK library CoreLib (not served): the device's IWS application list.
using System.Collections.Generic;
using DRADEVIO.CoreLib.Mfp.Http.Soap.WebApiIws.Msg.MsgParts;

namespace DRADEVIO.CoreLib.Mfp.Http.Soap.WebApiIws.Msg
{
    public class IwsGetAppListResponse
    {
        public IwsResult Result { get; set; }
        public List<IwsInstalledApp> AppList { get; set; }
    }
}
