// Stand-in for the in-house CSR framework (not served): the result of Controller.View().
using System.Web;

namespace CSR.Web.Mvc
{
    /// <summary>
    /// This framework has no view engine: the sites' pages are static .html files, and the one
    /// caller redirects to them before returning View(). Executing it writes nothing more.
    /// </summary>
    public class ViewResult : ActionResult
    {
        public override void ExecuteResult(HttpContext context)
        {
        }
    }
}
