/*
 * Serves print-service records to the web client. Each action reads one typed request parameter
 * through GetData and checks it lightly. It then calls the PrintServiceBll singleton and wraps
 * what comes back in OK, or returns Error when the check fails. The controller keeps no state, and
 * every call reaches the BLL through PrintServiceBll.Instance. Of the actions here, only Update
 * carries the License attribute on top of the class-wide Auth attribute.
 */
using GalbeNex.Business.Bll;
using GalbeNex.Business.DTO;
using CSR.Web.Mvc;
using GalbeNex.Business.Enums;

namespace GalbeNex.Business.Controllers.Web
{
    /// <summary>
    /// 打印服务控制器
    /// </summary>
    [Auth(ServiceType.Web)]
    public class PrintServiceController : EncryptController
    {
        /// <summary>
        /// 获取打印服务列表
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetList()
        {
            // The list is returned unfiltered; GetMainList loads this same list and narrows it.
            var data = PrintServiceBll.Instance.GetList();
            return OK(data);
        }

        /// <summary>
        /// 获取打印服务页面列表
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetPageList()
        {
            var param = this.GetData<PrintServicePageParamModel>();
            // The BLL is called only if the model is non-null and passes ModelState.IsValid;
            // otherwise Error is returned.
            if (param != null && ModelState.IsValid(param))
            {
                var data = PrintServiceBll.Instance.GetPageList(param);
                return OK(data);
            }

            return Error();
        }

        /// <summary>
        /// 获取打印服务
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult Get()
        {
            var id = this.GetData<int>();
            // An id of 0 or below is rejected before any lookup. Whatever Get returns, null
            // included, is wrapped in OK.
            if (id > 0)
            {
                var data = PrintServiceBll.Instance.Get(id);
                return OK(data);
            }

            return Error();
        }

        /// <summary>
        /// 获取主服务列表
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetMainList()
        {
            // Keeps only entries whose IsBackup is 0, filtering in memory after the whole list is
            // loaded. For entries with IsBackup 0, 1, 0, two are returned.
            var data = PrintServiceBll.Instance.GetList().FindAll(q => q.IsBackup == 0);
            return OK(data);
        }

        /// <summary>
        /// 更新打印服务
        /// </summary>
        /// <returns></returns>
        [License]
        [HttpPost]
        public ActionResult Update()
        {
            var param = this.GetData<PrintServiceUpdateModel>();
            if (param != null && ModelState.IsValid(param))
            {
                var data = PrintServiceBll.Instance.Update(param);
                return OK(data);
            }

            return Error();
        }

        /// <summary>
        /// 删除打印服务
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult Delete()
        {
            var param = this.GetData<ServiceInfoDeleteModel>();
            if (param != null && ModelState.IsValid(param))
            {
                // The BLL result is passed through as is, so a delete the BLL reports as failed
                // still reaches the client inside OK rather than as Error.
                var data = PrintServiceBll.Instance.Delete(param);
                return OK(data);
            }

            return Error();
        }

        /// <summary>
        /// 获取打印服务已安装打印机
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetInstallPrinterList()
        {
            var id = this.GetData<int>();
            if (id > 0)
            {
                // Uses the same id rule as Get: the print-service id must be above 0.
                var data = PrintServiceBll.Instance.GetInstallPrinterList(id);
                return OK(data);
            }

            return Error();
        }
    }
}
