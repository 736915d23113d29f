// Stand-in for the in-house CSR framework (not served): writes Data as JSON (Newtonsoft.Json through CSR.Common.JsonUtils).
using System.Web;
using CSR.Common;

namespace CSR.Web.Mvc
{
    public class JsonResult : ActionResult
    {
        public object Data { get; set; }

        public override void ExecuteResult(HttpContext context)
        {
            context.Response.ContentType = "application/json";
            context.Response.ContentEncoding = System.Text.Encoding.UTF8;
            context.Response.Write(JsonUtils.Serialize(Data) ?? string.Empty);
        }
    }
}
