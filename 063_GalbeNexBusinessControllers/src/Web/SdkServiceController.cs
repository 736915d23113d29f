/*
 * Serves SDK print-service records through SdkServiceBll.Instance. GetSdkInfos and GetMainSDKList
 * read a bare int printer brand. Update and Delete check a model first, and only Update carries
 * the License attribute. GetMainSDKList filters the full list in memory rather than asking the BLL
 * for a subset.
 */
using GalbeNex.Business.Bll;
using GalbeNex.Business.DTO;
using CSR.Web.Mvc;
using GalbeNex.Business.Enums;

namespace GalbeNex.Business.Controllers.Web
{
    /// <summary>
    /// sdk打印服务控制器
    /// </summary>
    [Auth(ServiceType.Web)]
    public class SdkServiceController : EncryptController
    {
        /// <summary>
        /// 获取sdk服务列表
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetList()
        {
            // Returns the unfiltered list; GetMainSDKList narrows it.
            var data = SdkServiceBll.Instance.GetList();
            return OK(data);
        }
        /// <summary>
        /// 根据打印机类型获取sdk服务和BIPS服务列表
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetSdkInfos()
        {
            // The posted int is the printer brand, passed on without a range check.
            var printerBrand = this.GetData<int>();
            var data = SdkServiceBll.Instance.GetSdkInfos(printerBrand);
            return OK(data);
        }

        /// <summary>
        /// 更新sdk打印服务
        /// </summary>
        /// <returns></returns>
        [License]
        [HttpPost]
        public ActionResult Update()
        {
            var param = this.GetData<SdkServiceUpdateModel>();
            // Update requires a non-null model that passes ModelState.IsValid.
            if (param != null && ModelState.IsValid(param))
            {
                var data = SdkServiceBll.Instance.Update(param);
                return OK(data);
            }

            return Error();
        }

        /// <summary>
        /// 删除服务
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult Delete()
        {
            var param = this.GetData<ServiceInfoDeleteModel>();
            if (param != null && ModelState.IsValid(param))
            {
                // Shares ServiceInfoDeleteModel with the delete actions of the other service
                // controllers, and passes the BLL result through inside OK.
                var data = SdkServiceBll.Instance.Delete(param);
                return OK(data);
            }

            return Error();
        }

        /// <summary>
        /// 获取sdk主服务列
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetMainSDKList()
        {
            var printerBrand = this.GetData<int>();
            // Keeps entries that are not backups and whose PrinterBrand equals the posted value.
            // For a posted brand of 2, only non-backup entries with brand 2 remain.
            var data = SdkServiceBll.Instance.GetList().FindAll(q => q.IsBackup == 0 && q.PrinterBrand == printerBrand);
            return OK(data);
        }
    }
}
