/*
 * Blocks the decorated action when LicenseBll.Instance.IsAddData is false, putting an ErrorLicense
 * ResultModel with LicenseBll's Error text into the context State. HandleUnauthorizedRequest then
 * writes that State to the client as JSON.
 */
using CSR.Common;
using CSR.Logs;
using CSR.Web.Mvc;
using GalbeNex.Business.Bll;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;

namespace GalbeNex.Business.Controllers
{
    public class LicenseAttribute : AuthorizeAttribute
    {
        public LicenseAttribute()
        {
        }

        protected override void AuthorizeCore(AuthorizationContext authContext)
        {
            if (!LicenseBll.Instance.IsAddData)
            {
                authContext.IsAuth = false;
                authContext.State = new ResultModel<string>() { Status = ResultStatus.ErrorLicense.GetValue(), Msg = LicenseBll.Instance.Error };
                LogUtils.Debug("【AuthorizeCore】" + LicenseBll.Instance.Error);
            }
        }
        protected override void HandleUnauthorizedRequest(AuthorizationContext authContext)
        {
            // This response is plain serialized JSON written by the attribute, so it does not pass
            // through EncryptController's encryption.
            string json = JsonUtils.Serialize(authContext.State);
            authContext.Result = new ContentResult()
            {
                Content = json
            };
        }
    }
}
