// Stand-in for the in-house CSR framework (not served): what an AuthorizeAttribute reads and sets for one request.
using System.Web;

namespace CSR.Web.Mvc
{
    public class AuthorizationContext
    {
        /// <summary>True unless AuthorizeCore refuses the request.</summary>
        public bool IsAuth { get; set; }

        /// <summary>Free for the attribute: set in AuthorizeCore, read in HandleUnauthorizedRequest.</summary>
        public object State { get; set; }

        public HttpContext Context { get; set; }

        /// <summary>Executed in place of the action when the request is refused.</summary>
        public ActionResult Result { get; set; }
    }
}
