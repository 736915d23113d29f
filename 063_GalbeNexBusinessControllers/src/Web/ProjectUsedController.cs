/*
 * Reads and saves the used-resource record of a project through ProjectUsedBll.Instance. A single
 * AddOrUpdate action covers both adding and updating.
 */
using GalbeNex.Business.Bll;
using GalbeNex.Business.DTO;
using CSR.Web.Mvc;
using GalbeNex.Business.Enums;

namespace GalbeNex.Business.Controllers.Web
{
    /// <summary>
    /// 项目已使用信息控制器
    /// </summary>
    [Auth(ServiceType.Web)]
    public class ProjectUsedController : EncryptController
    {
        /// <summary>
        /// 获取项目已使用
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult Get()
        {
            var id = this.GetData<int>();
            if (id > 0)
            {
                // The id must be above 0. The result is wrapped in OK even when it is null.
                var data = ProjectUsedBll.Instance.Get(id);
                return OK(data);
            }

            return Error();
        }

        /// <summary>
        /// 项目已使用添加或更新
        /// </summary>
        /// <returns></returns>
        [License]
        [HttpPost]
        public ActionResult AddOrUpdate()
        {
            var param = this.GetData<ProjectUsedModel>();
            if (param != null && ModelState.IsValid(param))
            {
                // The endpoint is named AddOrUpdate, but it calls the BLL Update method; any
                // choice between inserting and updating happens there.
                var data = ProjectUsedBll.Instance.Update(param);
                return OK(data);
            }

            return Error();
        }

    }
}
