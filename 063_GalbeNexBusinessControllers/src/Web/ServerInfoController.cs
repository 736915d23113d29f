/*
 * Lists and deletes local server entries through ServerInfoBll.Instance. Both actions require a
 * non-null model that passes ModelState.IsValid, and both return Error otherwise.
 */
using GalbeNex.Business.Bll;
using GalbeNex.Business.DTO;
using CSR.Web.Mvc;
using GalbeNex.Business.Enums;

namespace GalbeNex.Business.Controllers.Web
{
    /// <summary>
    /// 本地服务控制器
    /// </summary>
    [Auth(ServiceType.Web)]
    public class ServerInfoController : EncryptController
    {
        /// <summary>
        /// 获取本地服务
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetPageList()
        {
            var param = this.GetData<ServerInfoPageParamModel>();
            if (param != null && ModelState.IsValid(param))
            {
                // The paged result is wrapped in OK even when it is null.
                var data = ServerInfoBll.Instance.GetPageList(param);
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
            var param = this.GetData<ServerInfoDeleteModel>();
            if (param != null && ModelState.IsValid(param))
            {
                // Deletion takes ServerInfoDeleteModel, not the ServiceInfoDeleteModel used by the
                // service controllers, and the BLL result is passed through inside OK.
                var data = ServerInfoBll.Instance.Delete(param);
                return OK(data);
            }

            return Error();
        }
    }
}
