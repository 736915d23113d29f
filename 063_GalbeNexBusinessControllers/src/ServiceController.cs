/*
 * Exposes HTTP endpoints that register services, clear a service cache, and read licence and
 * file-encryption settings. The three register actions share one pattern. Each reads a model from
 * the request and fills a missing IP address with the caller's host address. It then validates the
 * model and passes it to a singleton business-layer Register call. It returns OK with the id/key
 * result, or Error when the model is null, invalid or the call returns null.
 */
using CSR.Common;
using CSR.Web.Mvc;
using GalbeNex.Business.Bll;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Common;
using GalbeNex.Business.Enums;

namespace GalbeNex.Business.Controllers
{
    public class ServiceController : BaseController
    {
        /// <summary>
        /// 服务注册
        /// </summary>
        [HttpPost]
        public ActionResult Register()
        {
            ServiceRegisterModel model = GetData<ServiceRegisterModel>();
            // The IP fallback runs before validation, so the model that is validated and
            // registered carries the caller's address instead of an empty one.
            if (model != null && string.IsNullOrEmpty(model.IpAddress))
            {
                model.IpAddress = SessionUtils.UserHostAddress;
            }
            // The && chain stops at a null model before validation runs. MBPOS and OrderService
            // types are refused here even when valid, so they fall through to Error.
            if (model != null && ModelState.IsValid(model) && model.ServiceType != ServiceType.MBPOS.GetValue() && 
                model.ServiceType != ServiceType.OrderService.GetValue())
            {
                ServiceIdKeyModel result = ServiceInfoBll.Instance.Register(model);
                // A null result from the business layer counts as a failed registration and falls
                // through to Error.
                if (result != null)
                {
                    return OK(result);
                }
            }
            return Error();
        }

        /// <summary>
        /// sdk服务注册
        /// </summary>
        [HttpPost]
        public ActionResult SdkRegister()
        {
            SdkRegisterModel model = GetData<SdkRegisterModel>();
            if (model != null && string.IsNullOrEmpty(model.IpAddress))
            {
                model.IpAddress = SessionUtils.UserHostAddress;
            }
            // Same flow as Register, but with no restriction on service type.
            if (model != null && ModelState.IsValid(model))
            {
                ServiceIdKeyModel result = SdkServiceBll.Instance.Register(model);
                if (result != null)
                {
                    return OK(result);
                }
            }
            return Error();
        }

        /// <summary>
        /// 打印服务注册
        /// </summary>
        [HttpPost]
        public ActionResult PrintRegister()
        {
            PrintRegisterModel model = GetData<PrintRegisterModel>();
            if (model != null && string.IsNullOrEmpty(model.IpAddress))
            {
                model.IpAddress = SessionUtils.UserHostAddress;
            }
            if (model != null && ModelState.IsValid(model))
            {
                ServiceIdKeyModel result = PrintServiceBll.Instance.Register(model);
                if (result != null)
                {
                    return OK(result);
                }
            }
            return Error();
        }

        /// <summary>
        /// 清除缓存
        /// </summary>
        /// <returns></returns>
        public ActionResult ClearCache()
        {
            // Requests not from the local machine get Error without the cache being touched.
            if (!Request.IsLocal)
            {
                return Error();
            }
            ServiceInfoBll.Instance.ClearAllCache();
            return OK("ok");
        }

        /// <summary>
        /// 获取授权信息
        /// </summary>
        /// <returns></returns>
        public ActionResult GetLicence()
        {
            LicenceModel model = LicenseBll.Instance.GetInfo();
            return OK(model);
        }

        /// <summary>
        /// 获取上传文件加密设置
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetFileBackEncrypt()
        {
            // Any exception, including one from a null settings model, is swallowed and reported
            // as Error instead of propagating.
            try
            {
                SysConfigRoutineModel model = SysConfigBll.Instance.GetRoutine();
                return OK(model.FileBackEncrypt);
            }
            catch (System.Exception)
            {
            }
            return Error();
        }
    }
}
