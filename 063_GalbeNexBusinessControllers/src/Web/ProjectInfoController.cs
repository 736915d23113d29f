/*
 * Handles add, update, delete and lookup of project records, forwarding each checked parameter to
 * ProjectInfoBll.Instance. Unlike the print-service actions, Delete, Get and GetPageList also look
 * at the BLL result and return Error on a false or null outcome. Add and Update carry the License
 * attribute.
 */
using GalbeNex.Business.Bll;
using GalbeNex.Business.DTO;
using CSR.Web.Mvc;
using GalbeNex.Business.Enums;

namespace GalbeNex.Business.Controllers.Web
{
    /// <summary>
    /// 项目信息控制器
    /// </summary>
    [Auth(ServiceType.Web)]
    public class ProjectInfoController : EncryptController
    {
        /// <summary>
        /// 添加项目
        /// </summary>
        /// <returns></returns>
        [License]
        [HttpPost]
        public ActionResult Add()
        {
            var param = this.GetData<ProjectInfoModel>();
            if (param != null && ModelState.IsValid(param))
            {
                // The boolean from Add is returned inside OK whether it is true or false; only a
                // null or invalid model leads to Error.
                var isSuccess = ProjectInfoBll.Instance.Add(param);
                return OK(isSuccess);
            }
            return Error();

        }


        /// <summary>
        /// 更新项目
        /// </summary>
        /// <returns></returns>
        [License]
        [HttpPost]
        public ActionResult Update()
        {
            var param = this.GetData<ProjectInfoUpdateModel>();
            if (param != null && ModelState.IsValid(param))
            {
                // Update takes ProjectInfoUpdateModel, a different type from the ProjectInfoModel
                // that Add uses.
                var isSuccess = ProjectInfoBll.Instance.Update(param);
                return OK(isSuccess);
            }
            return Error();

        }


        /// <summary>
        /// 删除项目
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult Delete()
        {
            var param = this.GetData<DeleteModel>();
            if (param != null && ModelState.IsValid(param))
            {
                var isSuccess = ProjectInfoBll.Instance.Delete(param);
                // A false result from the BLL falls through to Error, so the client gets OK(true)
                // only when the delete succeeded.
                if (isSuccess)
                {
                    return OK(true);
                }
            }
            return Error();
        }
        /// <summary>
        /// 获取项目
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult Get()
        {
            var id = this.GetData<int>();
            if (id > 0)
            {
                var data = ProjectInfoBll.Instance.Get(id);
                // A missing project (null) is reported as Error, not as an empty OK.
                if (data != null)
                {
                    return OK(data);
                }
            }

            return Error();
        }
        /// <summary>
        /// 获取项目列表
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetPageList()
        {
            var param = this.GetData<ProjectInfoPageParamModel>();
            if (param != null && ModelState.IsValid(param))
            {
                var data = ProjectInfoBll.Instance.GetPageList(param);
                // A null page result is also turned into Error.
                if (data != null)
                {
                    return OK(data);
                }
            }

            return Error();
        }



        /// <summary>
        /// 获取项目列表
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetList()
        {
            // Returns the full project list with no parameter and no check.
            var data = ProjectInfoBll.Instance.GetList();
            return OK(data);
        }
    }
}
