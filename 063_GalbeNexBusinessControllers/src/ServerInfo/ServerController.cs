/*
 * Receives server information reports and stores them through ServerInfoBll.Update.
 */
using GalbeNex.Business.Bll;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using CSR.Web.Mvc;

namespace GalbeNex.Business.Controllers.ServerInfo
{
    /// <summary>
    /// 服务器信息
    /// </summary>
    [Auth(ServiceType.ServerInfo)]
    public class ServerController : EncryptController
    {
        /// <summary>
        /// 上报服务器信息
        /// </summary>
        [HttpPost]
        public ActionResult Add()
        {
            var param = GetData<ServerInfoParamModel>();
            // Because of short-circuiting, Update runs only for a non-null, valid model, and the
            // report counts as accepted only when Update returns more than 0.
            if (param != null && ModelState.IsValid(param) && ServerInfoBll.Instance.Update(param) > 0)
                return OK();
            return Error();
        }
    }
}
