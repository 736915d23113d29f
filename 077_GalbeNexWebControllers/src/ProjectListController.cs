/*
 * Exposes project management to JSON callers: paged project lists, create-or-update, delete, the
 * status drop-down and per-project member lists. Each action reads its input from the request,
 * either by model binding through ModelState.Get, as a JSON string under "Key", or as an integer
 * id. Where the business layer needs an operator, it stamps the logged-in user's id from
 * SessionUtils and forwards the call to ProjectBll. Actions that cannot read their input return
 * null, which MVC sends as an empty response; the id-based actions return Json(false) instead.
 */
using CSR.Web.Mvc;
using GalbeNex.Web.Bll;
using GalbeNex.Web.ViewModels;
using CSR.Common;
using GalbeNex.Business.Enums;
using System.Linq;
using GalbeNex.Web.Common;
using System;

namespace GalbeNex.Web.Controllers
{
    [Auth]
    public class ProjectListController : BaseController
    {
        public JsonResult GetProjectPageData()
        {
            // ModelState.Get binds a ProjectParam from the request; a null result ends the action
            // with an empty response.
            var param = ModelState.Get<ProjectParam>();

            if (param == null)
            {
                return null;
            }
            var result = ProjectBll.GetProjectPageData(param);

            if (result != null)
            {
                return Json(result);
            }

            return null;
        }

        /// <summary>
        /// 新增项目
        /// </summary>
        /// <returns></returns>
        public JsonResult AddProject()
        {
            // "Key" carries the whole project as JSON, and its Id decides below whether this is an
            // update or a create.
            ProjectInfo project = JsonUtils.Deserialize<ProjectInfo>(Request["Key"]);
            project.OperationUserId = SessionUtils.UserInfo.Id;
            // A positive Id means an existing project, so only its id, status and operator go to
            // UpdateProject. Flag 1 tells the caller an update ran, and flag 0 a create.
            if (project.Id > 0)
            {
                VMThreeInt item = new VMThreeInt()
                {
                    ID = project.Id,
                    Status = project.ProjectStatus,
                    OperateId = project.OperationUserId
                };

                return Json(new {
                    result = UpdateProject(item),
                    flag = 1
                });
            }
            else
            {
                project.CreateUserId = SessionUtils.UserInfo.Id;
                project.CreateUserName = SessionUtils.UserInfo.Name;
                // The creation time is sent as a string formatted with the server's current
                // culture.
                project.CreateTime = DateTime.Now.ToString();
                return Json(new
                {
                    result = ProjectBll.AddProject(project),
                    flag = 0
                });
            }
        }

        /// <summary>
        /// 删除项目
        /// </summary>
        /// <returns></returns>
        public JsonResult DelProject()
        {
            int pID = 0;
            // A missing or non-numeric pID leaves 0, which is answered with Json(false) without
            // calling the business layer.
            int.TryParse(Request["pID"], out pID);
            if (pID <= 0)
            {
                return Json(false);
            }

            // Key carries the project id and Value the operator's user id.
            var item = new VMKeyValueInt
            {
                Key = pID,
                Value = SessionUtils.UserInfo.Id
            };
            return Json(ProjectBll.DelProject(item));
        }

        /// <summary>
        /// 获取下拉列表
        /// </summary>
        /// <returns></returns>
        public JsonResult GetDropBox()
        {
            var lan = SessionUtils.Language;
            // The label for the "none" status defaults to the Chinese text; only "en" switches it,
            // while "zh", "zh-tw" and any other language keep the default.
            string all = "全部";
            switch (lan)
            {
                case "zh":
                    all = "全部";
                    break;
                case "en":
                    all = "ALL";
                    break;
                case "zh-tw":
                    all = "全部";
                    break;
                default:
                    break;
            }
            // Keys are each status's GetValue as a string, and values are its GetText in the
            // session language. The member named "none", compared case-insensitively, gets the
            // "all" label instead. Two statuses with the same GetValue would make ToDictionary
            // throw.
            var dic = Enum.GetValues(typeof(ProjectStatus)).Cast<object>().ToDictionary(item => ((ProjectStatus)item).GetValue().ToString(), item => item.ToString().ToLower() == "none" ? all : ((ProjectStatus)item).GetText(lan));
            return Json(dic);
        }

        /// <summary>
        /// 获取项目人员
        /// </summary>
        /// <returns></returns>
        public JsonResult GetProjectUser()
        {
            int pID = 0;
            int.TryParse(Request["pID"], out pID);
            if (pID <= 0)
            {
                return Json(false);
            }

            var result = ProjectBll.GetProjectUser(pID);

            if (result != null)
            {
                return Json(result);
            }

            return null;
        }

        /// <summary>
        /// 修改项目人员
        /// </summary>
        /// <returns></returns>
        public JsonResult UpdateProjectUser()
        {
            // A null deserialization result returns an empty response before the operator id is
            // stamped.
            ProjectUser projectUser = JsonUtils.Deserialize<ProjectUser>(Request["Key"]);
            if (projectUser == null)
            {
                return null;
            }

            projectUser.OperationUserId = SessionUtils.UserInfo.Id;
            return Json(ProjectBll.UpdateProjectUser(projectUser));
        }

        /// <summary>
        /// Called by AddProject for the update path; returns the business layer's result unchanged.
        /// </summary>
        public bool UpdateProject(VMThreeInt vm)
        {
            return ProjectBll.UpdateProject(vm);
            
        }
    }
}
