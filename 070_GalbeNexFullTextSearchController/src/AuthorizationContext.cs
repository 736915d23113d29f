/*
 * Carries the state passed along a chain of authorization attributes for one call: the caller, the
 * incoming message, the verdict and an optional refusal reply.
 */
using GalbeNex.FullTextSearch.Common;
using GalbeNex.FullTextSearch.DTO;

namespace GalbeNex.FullTextSearch.Controllers
{
    public class AuthorizationContext
    {
        public bool IsAuth
        {
            get;
            set;
        }

        public MsgData Msg
        {
            get;
            set;
        }

        public UserInfo UserInfo
        {
            get;
            set;
        }

        public ActionResult Result
        {
            get;
            set;
        }
    }
}
