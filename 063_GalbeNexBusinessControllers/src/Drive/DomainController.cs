/*
 * Lists domain entries for the Drive client as id/name pairs from DomainInfoBll.GetViewList,
 * reading no request input.
 */
using CSR.Web.Mvc;
using GalbeNex.Business.Bll;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using System.Collections.Generic;

namespace GalbeNex.Business.Controllers.Drive
{
    /// <summary>
    /// 域信息控制器
    /// </summary>
    [Auth(ServiceType.Drive)]
    public class DomainController : EncryptController
    {
        /// <summary>
        /// 取得启用的域信息
        /// 地址：{servicePath}/BClientDrive/Domain/GetList
        /// 方式：POST
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetList()
        {
            // Whatever list the Bll returns, an empty one included, is passed to OK unchanged.
            List<IdNameModel> result = DomainInfoBll.Instance.GetViewList();
            return OK(result);
        }

    }
}
