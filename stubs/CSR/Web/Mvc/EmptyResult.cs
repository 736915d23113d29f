// Stand-in for the in-house CSR framework (not served): a result that writes nothing (the action wrote the response itself).
using System.Web;

namespace CSR.Web.Mvc
{
    public class EmptyResult : ActionResult
    {
        public override void ExecuteResult(HttpContext context)
        {
        }
    }
}
