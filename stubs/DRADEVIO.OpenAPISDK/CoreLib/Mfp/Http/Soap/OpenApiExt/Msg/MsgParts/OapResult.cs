// Stand-in for the device vendor's OpenAPI SDK library CoreLib (not served): the result part of an OpenAPI extension answer.
using DRADEVIO.CoreLib.Mfp.Http.Soap.OpenApiExt.Struct;

namespace DRADEVIO.CoreLib.Mfp.Http.Soap.OpenApiExt.Msg.MsgParts
{
    public class OapResult
    {
        public OapResultInfo ResultInfo { get; set; }
        public string ErrorDescription { get; set; }
    }
}
