/*
 * Lets the full-text search service list the registered services of a given ServiceType and fetch
 * one service record by id.
 */
using CSR.Web.Mvc;
using GalbeNex.Business.Bll;
using GalbeNex.Business.Common;
using GalbeNex.Business.Enums;
using System;
using System.Collections.Generic;

namespace GalbeNex.Business.Controllers.FullTextSearch
{
    /// <summary>
    /// 全文检索控制器
    /// </summary>
    [Auth(ServiceType.FullTextSearch)]
    public class ServiceController : EncryptController
    {
        /// <summary>
        /// 获取服务列表
        /// 地址：{servicePath}/BFullTextSearch/Service/GetList
        /// 方式：POST
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetList()
        {
            int serviceType = GetData<int>();
            // The type arrives as a bare integer. None and any integer that is not a ServiceType
            // member are refused before the list query runs.
            if (serviceType != ServiceType.None.GetValue()
                && Enum.IsDefined(typeof(ServiceType), serviceType)
                )
            {
                List<DTO.ServiceInfoModel> result = ServiceInfoBll.Instance.GetList(serviceType);
                return OK(result);
            }
            return Error();
        }

        /// <summary>
        /// 获取服务(全文检索服务自身信息)
        /// 地址：{servicePath}/BFullTextSearch/Service/Get
        /// 方式：POST
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult Get()
        {
            int id = GetData<int>();
            // A missing record is turned into Error() as well. Both a non-positive id and a null
            // result from ServiceInfoBll.Get fail, unlike the document Get, which returns null
            // through OK.
            if (id > 0)
            {
                var result = ServiceInfoBll.Instance.Get(id);
                if (result != null)
                {
                    return OK(result);
                }
            }
            return Error();
        }
    }
}
