/*
 * Lists, reads, renames and deletes service records through ServiceInfoBll.Instance. Get maps a
 * missing record to Error. Update carries the License attribute and changes only the name through
 * UpdateName.
 */
using GalbeNex.Business.Bll;
using GalbeNex.Business.DTO;
using CSR.Web.Mvc;
using GalbeNex.Business.Enums;

namespace GalbeNex.Business.Controllers.Web
{
    /// <summary>
    /// 服务控制器
    /// </summary>
    [Auth(ServiceType.Web)]
    public class ServiceController : EncryptController
    {
        /// <summary>
        /// 获取服务列表
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetList()
        {
            // Returns every service with no parameter or check.
            var data = ServiceInfoBll.Instance.GetList();
            return OK(data);
        }

        /// <summary>
        /// 获取服务
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult Get()
        {
            var id = this.GetData<int>();
            // The id must be above 0, and a null record from the BLL gives Error.
            if (id > 0)
            {
                var data = ServiceInfoBll.Instance.Get(id);
                if (data != null)
                {
                    return OK(data);
                }
            }

            return Error();
        }

        /// <summary>
        /// 更新服务名称
        /// </summary>
        /// <returns></returns>
        [License]
        [HttpPost]
        public ActionResult Update()
        {
            var param = this.GetData<ServiceInfoUpdateModel>();
            if (param != null && ModelState.IsValid(param))
            {
                // Calls UpdateName, so the update this endpoint performs is the BLL's name update.
                var data = ServiceInfoBll.Instance.UpdateName(param);
                return OK(data);
            }

            return Error();
        }

        /// <summary>
        /// 删除服务
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult Delete()
        {
            var param = this.GetData<ServiceInfoDeleteModel>();
            if (param != null && ModelState.IsValid(param))
            {
                // Uses the same ServiceInfoDeleteModel as the print-service and SDK-service
                // deletes, and returns the BLL result inside OK.
                var data = ServiceInfoBll.Instance.Delete(param);
                return OK(data);
            }

            return Error();
        }
    }
}
