// Stand-in for the in-house CSR framework (not served): hands routed requests to MvcHandler.
using System.Web;
using System.Web.Routing;

namespace CSR.Web.Mvc
{
    public class MvcRouteHandler : IRouteHandler
    {
        public IHttpHandler GetHttpHandler(RequestContext requestContext)
        {
            return new MvcHandler(requestContext);
        }
    }
}
