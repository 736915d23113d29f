/*
 * Returns the authorized method list for a positive id from WebMethodBll to the web client.
 */
using System.Collections.Generic;
using CSR.Web.Mvc;
using GalbeNex.Business.Bll;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;

namespace GalbeNex.Business.Controllers.Web
{
    [Auth(ServiceType.Web)]
    public class WebMethodController : EncryptController
    {
        /// <summary>
        /// 获取已授权的的方法列表
        /// </summary>
        [HttpPost]
        public ActionResult GetList()
        {
            int id = GetData<int>();
            if (id > 0)
            {
                List<WebMethodInfoModel> list = WebMethodBll.Instance.GetList(id);
                // Both a null and an empty list end in Error, so an id with no granted methods
                // gets an error rather than an empty list.
                if (list != null && list.Count > 0)
                {
                    return OK(list);
                }
            }
            return Error();
        }

    }
}
