/*
 * A single paged query of printer use ratios: PrinterUseRatioBll.GetPageList runs only when the
 * GetData model is non-null and passes ModelState.IsValid, and Error() is returned otherwise.
 */
using CSR.Web.Mvc;
using GalbeNex.Business.Bll;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;

namespace GalbeNex.Business.Controllers.Web
{
    /// <summary>
    /// 打印机利用率
    /// </summary>
    [Auth(ServiceType.Web)]
    public class PrinterUseRatioController : EncryptController
    {
        /// <summary>
        /// 分页查询打印机利用率
        /// </summary>
        /// <returns></returns>
		[HttpPost]
        public ActionResult GetPageList()
        {
            var param = GetData<PrinterUseRatioPageParamModel>();

            if (param != null && ModelState.IsValid(param))
            {
                var page = PrinterUseRatioBll.Instance.GetPageList(param);

                return OK(page);
            }

            return Error();
        }
    }
}
