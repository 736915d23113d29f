/*
 * Endpoints for print, office and copy watch settings through OfficeCopyWatchListBll. The two read
 * actions call the same GetPrintOfficeCopyWatch: one passes a fixed 0, and the other passes a
 * positive business type supplied by the caller. The update action saves a
 * PrintOfficeCopyWatchListModel once it passes validation.
 */
using CSR.Web.Mvc;
using GalbeNex.Business.Bll;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;

namespace GalbeNex.Business.Controllers.Web
{
    /// <summary>
    /// 打印办公复印监视信息
    /// </summary>
    [Auth(ServiceType.Web)]
    public class PrintOfficeCopyWatchListController : EncryptController
    {
        /// <summary>
        /// 获取打印办公复印监视信息
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetPrintOfficeCopyWatchList()
        {
            // 0 is passed as the business type here, a value that the GetPrintOfficeCopyWatch
            // action below refuses from callers.
            var data = OfficeCopyWatchListBll.Instance.GetPrintOfficeCopyWatch(0);

            return OK(data);
        }

        /// <summary>
        /// 获取打印办公复印监视信息
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetPrintOfficeCopyWatch()
        {
            int businessType = GetData<int>();
            if (businessType > 0)
            {
                var data = OfficeCopyWatchListBll.Instance.GetPrintOfficeCopyWatch(businessType);

                return OK(data);
            }

            return Error();
        }

        /// <summary>
		/// 修改监视设置
		/// </summary>
		[License, HttpPost]
        public ActionResult UpdatePrintServiceWatchList()
        {
            var param = GetData<PrintOfficeCopyWatchListModel>();

            // Saving needs a non-null model that passes ModelState.IsValid.
            if (param != null && ModelState.IsValid(param))
            {
                bool result = OfficeCopyWatchListBll.Instance.UpdatePrintServiceWatchList(param);

                return OK(result);
            }

            return Error();
        }
    }
}
