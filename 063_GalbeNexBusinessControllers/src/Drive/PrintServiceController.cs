/*
 * Returns the print services that match a UserPrintServiceParamModel sent by the Drive client.
 */
using CSR.Web.Mvc;
using GalbeNex.Business.Bll;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using System.Collections.Generic;

namespace GalbeNex.Business.Controllers.Drive
{
    /// <summary>
    /// 打印服务控制器
    /// </summary>
    [Auth(ServiceType.Drive)]
    public class PrintServiceController : EncryptController
    {
        /// <summary>
        /// 取得打印服务列表
        /// 地址：{servicePath}/BClientDrive/PrintService/GetList
        /// 方式：POST
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetList()
        {
            UserPrintServiceParamModel param = GetData<UserPrintServiceParamModel>();
            // A null or invalid parameter model yields Error(). A valid one returns the list from
            // UserPrintServiceBll.GetList, which may be empty.
            if (param != null && ModelState.IsValid(param))
            {
                List<PrintServiceModel> result = UserPrintServiceBll.Instance.GetList(param);
                return OK(result);
            }
            return Error();
        }
    }
}
