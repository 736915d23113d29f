/*
 * Applied to a controller class or action, each attribute is run in order by the server before the
 * action; an attribute that fails stops the chain.
 */
using GalbeNex.FileBackup.DTO;
using System;

namespace GalbeNex.FileBackup.Controllers
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
    public class AuthorizeAttribute : Attribute
    {
        /// <summary>
        /// 权限ID
        /// </summary>
        public int AuthId { get; private set; }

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
        /// The default check passes when UserInfo.Id is above zero; otherwise it fails with a
        /// TokenError reply and a not-logged-in message. Subclasses override this to add other
        /// rules.
        /// </summary>
        protected virtual void AuthorizeCore(AuthorizationContext authContext)
        {
            if (authContext.UserInfo.Id > 0)
            {
                authContext.IsAuth = true;
            }
            else
            {
                authContext.IsAuth = false;
                authContext.Result = new ActionResult();
                authContext.Result.SetMsg(MsgStatus.TokenError, "未登录！");
            }
        }
    }
}
