/*
 * Returns the printers, as id/name pairs, that match a GetUserPrinterParamModel from the Drive
 * client.
 */
using CSR.Web.Mvc;
using GalbeNex.Business.Bll;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using System.Collections.Generic;

namespace GalbeNex.Business.Controllers.Drive
{
    /// <summary>
    /// 打印机控制器
    /// </summary>
    [Auth(ServiceType.Drive)]
    public class PrinterController : EncryptController
    {
        /// <summary>
        /// 取得打印机列表
        /// 地址：{servicePath}/BClientDrive/Printer/GetList
        /// 方式：POST
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetList()
        {
            GetUserPrinterParamModel param = GetData<GetUserPrinterParamModel>();
            // Null or invalid parameters give Error(). A valid query answers OK, even when the
            // list is empty.
            if (param != null && ModelState.IsValid(param))
            {
                List<IdNameModel> result = PrinterInfoBll.Instance.GetUserPrinterList(param);
                return OK(result);
            }
            return Error();
        }

    }
}
