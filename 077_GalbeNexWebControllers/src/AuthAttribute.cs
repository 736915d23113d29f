/*
 * Checks each request under [Auth]: the session user must be logged in and the request path must
 * be one of the user's permitted paths. AuthorizeCore records its verdict in authContext.IsAuth
 * and puts a status message in authContext.State. HandleUnauthorizedRequest only reads State, so
 * it relies on AuthorizeCore having set it. It answers a refusal with that message as JSON content
 * rather than a redirect.
 */
using System;
using System.Linq;
using CSR.Web.Mvc;
using GalbeNex.Web.Bll;
using GalbeNex.Web.Common;
using GalbeNex.Web.ViewModels;

namespace GalbeNex.Web.Controllers
{
    /// <summary>
    /// 自定义Filter
    /// </summary>
    public class AuthAttribute : AuthorizeAttribute
    {
        public AuthAttribute() { }
        public AuthAttribute(int authId) : base(authId) { }

        /// <summary>  
        /// 许可授权逻辑及状态标记设定。  
        /// 对请求进行授权并更新指定授权上下文authContext的“已授权”状态信息的抽象方法具  
        /// </summary>  
        /// <param name="authContext">通过认证上下文会话</param>  
        protected override void AuthorizeCore(AuthorizationContext authContext)
        {
            // Starts as granted; each refusal path below clears it and fills State, while the
            // permitted path returns with it still true.
            authContext.IsAuth = true;
            UserInfo userInfo = GalbeNex.Web.Common.SessionUtils.UserInfo;
            // No session user means the login has expired, so the timeout status is sent instead
            // of the unauthorized one.
            if(userInfo == null)
            {
                authContext.IsAuth = false;
                authContext.State = new MsgModel<string>
                {
                    Status = MsgStatus.UserLoginTimeout.GetValue(),
                    Msg = MsgStatus.UserLoginTimeout.GetText(GalbeNex.Web.Common.SessionUtils.Language),
                };
                return;
            }
            // The leading slash is removed before matching, e.g. "/CostSet/AddPrice" becomes
            // "CostSet/AddPrice", and that string must be an entry of userInfo.Methods.
            var filePath = authContext.Context.Request.FilePath.TrimStart('/');
            var authorizationList = userInfo.Methods;
            // A null or empty permission list falls through to the unauthorized result.
            if (authorizationList != null && authorizationList.Count > 0 && authorizationList.Contains(filePath))
            {
                return;
            }
            authContext.IsAuth = false;
            authContext.State = new MsgModel<string>
            {
                Status = MsgStatus.UnAuth.GetValue(),
                Msg = MsgStatus.UnAuth.GetText(GalbeNex.Web.Common.SessionUtils.Language),
            };
        }

        /// <summary>  
        /// 处理授权未通过的情况。  
        /// 通过异常或其它独特返回结果来处理请求。 此方法在request "未授权" 的情况下被调用。  
        /// </summary>  
        /// <param name="authContext">授权上下文对象</param>  
        protected override void HandleUnauthorizedRequest(AuthorizationContext authContext)
        {
            // State is set on every refusal path above, so the body is the serialized MsgModel
            // with its status and localized text.
            var resultStr = CSR.Common.JsonUtils.Serialize(authContext.State);
            authContext.Result = new ContentResult { Content = resultStr };
        }
    }
}
