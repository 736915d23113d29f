/*
 * Returns the paged server list as JSON through BBServerBll. The result is null when the paging
 * model is missing or no data comes back.
 */
using CSR.Web.Mvc;
using GalbeNex.Web.Bll;
using GalbeNex.Web.ViewModels;

namespace GalbeNex.Web.Controllers
{
    [Auth]
    public class BSServerController : BaseController
    {
        /// <summary>
        /// 获取服务器表数据
        /// </summary>
        /// <returns></returns>
        public JsonResult GetServerData()
        {
            var model = ModelState.Get<PageParameter>();
            PageData<ServerInfo> data = null;
            if (model != null)
            {
                // The business call is skipped when model binding yields nothing, leaving data
                // null.
                data = BBServerBll.GetServerData(model);
            }
            if (data != null)
            {
                return Json(data);
            }
            return null;
        }
    }
}
