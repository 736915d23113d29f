/*
 * Authorization filter that LogServer collects from controller classes and action methods and runs
 * before an action. OnAuthorization delegates to AuthorizeCore, which subclasses can override. The
 * base check passes any user whose Id is above zero; otherwise it clears IsAuth and leaves a
 * NeedLogin result in the shared context.
 */
using GalbeNex.Logs.DTO;
using System;

namespace GalbeNex.Logs.Controllers
{
    /// <summary>
    /// 授权过滤器基类
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
    public class AuthorizeAttribute : Attribute
    {
        /// <summary>
        /// 获取 权限ID，大于0时会进行权限控制
        /// </summary>
        public int AuthId { get; private set; }

        /// <summary>
        /// 构造函数
        /// </summary>
        public AuthorizeAttribute()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="authId">权限ID</param>
        public AuthorizeAttribute(int authId)
        {
            this.AuthId = authId;
        }

        /// <summary>
        /// 在调用由 AuthorizeAttribute 授权的操作方法时被调用。
        /// </summary>
        /// <param name="authContext">授权验证上下文。</param>
        public virtual void OnAuthorization(AuthorizationContext authContext)
        {
            this.AuthorizeCore(authContext);
        }

        /// <summary>
        /// 在派生类中重写时，提供一个入口点用于进行自定义授权检查。
        /// </summary>
        /// <param name="authContext">授权验证上下文。</param>
        protected virtual void AuthorizeCore(AuthorizationContext authContext)
        {
            // An Id of zero or less fails. The NeedLogin result set below is what the server sends
            // back instead of running the action.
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
