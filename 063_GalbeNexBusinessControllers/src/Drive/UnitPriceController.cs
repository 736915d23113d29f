/*
 * Returns a unit price for the page-size details in a PrintPageSizeModel sent by the Drive client.
 */
using CSR.Web.Mvc;
using GalbeNex.Business.Bll;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;

namespace GalbeNex.Business.Controllers.Drive
{
    /// <summary>
    /// 单价控制
    /// </summary>
    [Auth(ServiceType.Drive)]
    public class UnitPriceController : EncryptController
    {
        /// <summary>
        /// 获取单价
        /// 地址：{servicePath}/BClientDrive/Unit/Get
        /// 方式：POST
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult Get()
        {
            PrintPageSizeModel param = GetData<PrintPageSizeModel>();
            if (param != null && ModelState.IsValid(param))
            {
                // The price comes back as a long from PriceInfoBll.GetUnitPrice. Null or invalid
                // input skips the lookup and returns Error().
                long result = PriceInfoBll.Instance.GetUnitPrice(param);
                return OK(result);
            }
            return Error();
        }
    }
}
