// Stand-in for the in-house CSR framework (not served): writes a string as the response body.
using System.Text;
using System.Web;

namespace CSR.Web.Mvc
{
    public class ContentResult : ActionResult
    {
        public string Content { get; set; }

        /// <summary>Left as the response has it when null.</summary>
        public string ContentType { get; set; }

        /// <summary>Left as the response has it when null.</summary>
        public Encoding ContentEncoding { get; set; }

        public override void ExecuteResult(HttpContext context)
        {
            if (ContentType != null)
            {
                context.Response.ContentType = ContentType;
            }
            if (ContentEncoding != null)
            {
                context.Response.ContentEncoding = ContentEncoding;
            }
            if (Content != null)
            {
                context.Response.Write(Content);
            }
        }
    }
}
