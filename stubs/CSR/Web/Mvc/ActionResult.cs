// Stand-in for the in-house CSR framework (not served): what an action returns; the dispatcher executes it against the response.
using System.Web;

namespace CSR.Web.Mvc
{
    public abstract class ActionResult
    {
        public abstract void ExecuteResult(HttpContext context);
    }
}
