/*
 * Gates a command at class or method level; the server calls OnAuthorization on each attached
 * attribute in turn and stops at the first that leaves IsAuth false.
 */
using GalbeNex.FullTextSearch.DTO;
using System;

namespace GalbeNex.FullTextSearch.Controllers
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
    public class AuthorizeAttribute : Attribute
    {
        public int AuthId
        {
            get;
            private set;
        }

        public AuthorizeAttribute()
        {
        }

        public AuthorizeAttribute(int authId)
        {
            AuthId = authId;
        }

        public virtual void OnAuthorization(AuthorizationContext authContext)
        {
            AuthorizeCore(authContext);
        }

        /// <summary>
        /// Any user Id above zero passes; zero or below fails with a NeedLogin reply, and AuthId is
        /// not consulted here.
        /// </summary>
        protected virtual void AuthorizeCore(AuthorizationContext authContext)
        {
            if (authContext.UserInfo.Id > 0)
            {
                authContext.IsAuth = true;
                return;
            }
            authContext.IsAuth = false;
            authContext.Result = new ActionResult();
            authContext.Result.SetMsg(MsgStatus.NeedLogin, "未登录！");
        }
    }
}
