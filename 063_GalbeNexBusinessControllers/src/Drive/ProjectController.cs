/*
 * Returns the projects, as id/name pairs, linked to a user id posted by the Drive client.
 */
using CSR.Web.Mvc;
using GalbeNex.Business.Bll;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using System.Collections.Generic;

namespace GalbeNex.Business.Controllers.Drive
{
    /// <summary>
    /// 项目控制器
    /// </summary>
    [Auth(ServiceType.Drive)]
    public class ProjectController : EncryptController
    {
        /// <summary>
        /// 取得项目列表
        /// 地址：{servicePath}/BClientDrive/Project/GetList
        /// 方式：POST
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetList()
        {
            int userId = GetData<int>();
            // Only positive ids reach ProjectInfoBll. Zero or negative ids end in Error() without
            // a lookup.
            if (userId > 0)
            {
                List<IdNameModel> result = ProjectInfoBll.Instance.GetUserProjectList(userId);
                return OK(result);
            }
            return Error();
        }
    }
}
