/*
 * Lets a print service read service records, either all records of one service type or a single
 * record by id, through the ServiceInfoBll singleton.
 */
using System;
using GalbeNex.Business.Bll;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using CSR.Web.Mvc;

namespace GalbeNex.Business.Controllers.Print
{
    /// <summary>
    /// 打印服务
    /// </summary>
    [Auth(ServiceType.PrintService)]
    public class ServiceController : EncryptController
    {
        /// <summary>
        /// 获取机器人服务列表
        /// </summary>
        [HttpPost]
        public ActionResult GetList()
        {
            var serviceType = GetData<int>();
            // The int must match a defined ServiceType member and must not be None; a value that
            // is no member of the enum fails Enum.IsDefined and returns Error.
            if (serviceType != ServiceType.None.GetValue() && Enum.IsDefined(typeof(ServiceType), serviceType))
            {
                var result = ServiceInfoBll.Instance.GetList(serviceType);
                return OK(result);
            }
            return Error();
        }


        /// <summary>
        /// 获取
        /// </summary>
        [HttpPost]
        public ActionResult Get()
        {
            int id = GetData<int>();
            if (id > 0)
            {
                var result = ServiceInfoBll.Instance.Get(id);
                // A positive id with no matching record also ends in Error.
                if (result != null) return OK(result);
            }
            return Error();
        }
    }
}
