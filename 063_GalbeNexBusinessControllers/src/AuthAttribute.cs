/*
 * Gates controller actions in two stages before they run. First the session key and client address
 * are checked for the configured service type, then the license key given to the attribute is
 * validated. A failure clears IsAuth and stores a ResultModel in the context's State.
 * HandleUnauthorizedRequest later serializes that State to JSON as the response body, so the two
 * overrides communicate through that shared field.
 */
using CSR.Common;
using CSR.Logs;
using CSR.Web.Mvc;
using GalbeNex.Business.Bll;
using GalbeNex.Business.Common;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;

namespace GalbeNex.Business.Controllers
{
    public class AuthAttribute : AuthorizeAttribute
    {
        /// <summary>
        /// Stays null when the parameterless or single-argument constructor is used; it is handed
        /// unchanged to LicenseBll.ValidateKey.
        /// </summary>
        private LicenseKey licenseKey;
        private ServiceType serviceType;
        public AuthAttribute()
        {
        }
        public AuthAttribute(ServiceType type)
        {
            this.serviceType = type;
        }
        public AuthAttribute(ServiceType type, LicenseKey key)
            : this(type)
        {
            this.licenseKey = key;
        }

        protected override void AuthorizeCore(AuthorizationContext authContext)
        {
            // Starts as authorized and only the failing branches below clear it; the license check
            // runs only when the service check passes.
            authContext.IsAuth = true;
            string key = SessionUtils.Key;
            string errMsg = null;
            if (!ServiceInfoBll.Instance.Validate(key, SessionUtils.UserHostAddress, serviceType, out errMsg))//非法请求
            {
                authContext.IsAuth = false;
                authContext.State = new ResultModel<string>() { Status = ResultStatus.Error.GetValue(), Msg = (!string.IsNullOrEmpty(errMsg) ? errMsg : "非法请求！") };
                LogUtils.Debug("【非法请求】" + authContext.Context.Request.RawUrl);
            }
            else if (!LicenseBll.Instance.ValidateKey(licenseKey, out errMsg))//未授权
            {
                authContext.IsAuth = false;
                // ErrorLicense rather than Error lets a client tell a missing license apart from a
                // rejected request, and the Bll's message wins over the fixed fallback text when
                // it is non-empty.
                authContext.State = new ResultModel<string>() { Status = ResultStatus.ErrorLicense.GetValue(), Msg = (!string.IsNullOrEmpty(errMsg) ? errMsg : "请求未授权！") };
                LogUtils.Debug("【请求未授权】" + authContext.Context.Request.RawUrl);
            }
        }
        protected override void HandleUnauthorizedRequest(AuthorizationContext authContext)
        {
            string json = JsonUtils.Serialize(authContext.State);
            authContext.Result = new ContentResult()
            {
                Content = json
            };
        }
    }
}
