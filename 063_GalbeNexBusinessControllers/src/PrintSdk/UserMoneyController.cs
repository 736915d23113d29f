/*
 * Gives the print SDK a user's money balance and a printer's price. Both are looked up by an
 * integer id read from the body and must be positive.
 */
using CSR.Web.Mvc;
using GalbeNex.Business.Bll;
using GalbeNex.Business.Enums;

namespace GalbeNex.Business.Controllers.PrintSdk
{
    [Auth(ServiceType.SDK)]
    public class UserMoneyController : EncryptController
    {
        /// <summary>
        /// 获取用户余额
        /// 地址：{servicePath}/BPrintSdk/UserMoney/Get
        /// 方式：POST
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult Get()
        {
            int userId = GetData<int>();
            // Non-positive ids give Error(). A positive id returns UserMoneyBll's balance as a
            // long.
            if (userId > 0)
            {
                long result = UserMoneyBll.Instance.Get(userId);
                return OK(result);
            }
            return Error();

        }

        /// <summary>
        /// 获取打印机价格
        /// 地址：{servicePath}/BPrintSdk/UserMoney/GetPrinterPrice
        /// 方式：POST
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetPrinterPrice()
        {
            int printerInfoId = GetData<int>();
            // Applies the same positive-id guard to the printer id. The price object from
            // PriceInfoBll.GetPrinterPrice is returned unchanged.
            if (printerInfoId > 0)
            {
                var result = PriceInfoBll.Instance.GetPrinterPrice(printerInfoId);
                return OK(result);
            }
            return Error();
        }


    }
}
