/*
 * Lets the OCR service list the registered services of one ServiceType.
 */
using CSR.Web.Mvc;
using GalbeNex.Business.Bll;
using GalbeNex.Business.Enums;
using System;
using System.Collections.Generic;

namespace GalbeNex.Business.Controllers.OCR
{
    /// <summary>
    /// 解码服务控制器
    /// </summary>
    [Auth(ServiceType.OCR)]
    public class ServiceController : EncryptController
    {
        /// <summary>
        /// 获取服务列表
        /// 地址：{servicePath}/BClientOCR/Service/GetList
        /// 方式：POST
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetList()
        {
            int serviceType = GetData<int>();
            // Same guard as the full-text search GetList. The None value and integers outside
            // ServiceType give Error(); other values query ServiceInfoBll.
            if (serviceType != ServiceType.None.GetValue()
                && Enum.IsDefined(typeof(ServiceType), serviceType)
                )
            {
                List<DTO.ServiceInfoModel> result = ServiceInfoBll.Instance.GetList(serviceType);
                return OK(result);
            }
            return Error();
        }
    }
}
