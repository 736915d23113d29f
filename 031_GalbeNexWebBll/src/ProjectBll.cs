/*
 * Project operations for the web layer, each forwarded to a business service. Every method looks
 * up its service address by key through ConfigUtils.GetBusinessUrl, and ConvertHelper converts the
 * web-side argument into a business model. It then calls the inherited Get<T> and converts any
 * returned model back into a web type. The methods share no state, so they can be called in any
 * order.
 */
using System.Collections.Generic;
using System.Linq;
using GalbeNex.Business.DTO;
using GalbeNex.Web.Common;
using GalbeNex.Web.ViewModels;

namespace GalbeNex.Web.Bll {
    /// <summary>
    /// 项目   
    /// </summary>
    public class ProjectBll:BaseBll {
        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="p">项目模型</param>
        public static bool AddProject(ProjectInfo p) {
            // The bool comes straight from the service, so a false result is the service's own
            // answer and is passed on unchanged.
            return Get<bool>(ConfigUtils.GetBusinessUrl("AddProject"),ConvertHelper.ConvertToProjectInfoModel(p));
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="v">jsonViewModel</param>
        public static bool DelProject(VMKeyValueInt v) {
            return Get<bool>(ConfigUtils.GetBusinessUrl("DelProject"), ConvertHelper.ConvertToDeleteModel(v));
        }
        /// <summary>
        /// 通过Id获取项目信息
        /// </summary>
        /// <param name="id">proId</param>
        public static ProjectInfo GetProjectInfo(int id) {
            return ConvertHelper.ConvertToProjectInfo(Get<ProjectInfoModel>(ConfigUtils.GetBusinessUrl("GetProject"), id));
        }
        /// <summary>
        /// 分页得到项目列表
        /// </summary>
        /// <param name="p">projectParam</param>
        public static PageData<ProjectInfo> GetProjectPageData(ProjectParam p) {
            // A null parameter returns null instead of an empty page, so callers must check for
            // null here.
            if(p==null) {
                return null;
            }
            PageDataModel<ProjectInfoModel> models = Get<PageDataModel<ProjectInfoModel>>(ConfigUtils.GetBusinessUrl("GetProjectPage"), ConvertHelper.ConvertToProjectInfoPageParamModel(p));
            PageData<ProjectInfo> pageData = new PageData<ProjectInfo>();
            List<ProjectInfo> projects = new List<ProjectInfo>();
            // If the service returns nothing, total keeps its default value and rows ends up as an
            // empty list.
            if(models!=null) {
                pageData.total = models.TotalCount;
                if(models.Data.Count>0) {
                    projects.AddRange(models.Data.Select(ConvertHelper.ConvertToProjectInfo));
                }
            }
            // Rows is set on every non-null path, so callers get a list even when the page has no
            // data.
            pageData.rows = projects;
            return pageData;
        }
        /// <summary>
        /// 获取项目列表
        /// </summary>
        public static List<ProjectInfo> GetProjectList() {
            List<ProjectInfo> projects = new List<ProjectInfo>();
            // The list endpoint is called with null because it takes no parameter.
            List<ProjectInfoModel> models = Get<List<ProjectInfoModel>>(ConfigUtils.GetBusinessUrl("GetProjectList"), null);
            // This method never returns null: a null or empty reply gives an empty list.
            if(models!=null&&models.Count>0) {
                projects.AddRange(models.Select(ConvertHelper.ConvertToProjectInfo));
            }
            return projects;
        }
        /// <summary>
        /// 项目分配用户
        /// </summary>
        /// <param name="id">projectId</param>
        public static ProjectUser GetProjectUser(int id) {
            // The key "GetProjectUserList" gets one model that holds a project's user assignments,
            // and it is converted to a single ProjectUser.
            return ConvertHelper.ConvertToProjectUser(Get<ProjectUsedModel>(ConfigUtils.GetBusinessUrl("GetProjectUserList"), id));
        }
        /// <summary>
        /// 项目分配用户更新
        /// </summary>
        /// <param name="p">projectUser</param>
        public static bool UpdateProjectUser(ProjectUser p) {
            return Get<bool>(ConfigUtils.GetBusinessUrl("UpdateProjectUser"), ConvertHelper.ConvertToProjectUsedModel(p));
        }
        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="vm">jsonViewModel</param>
        public static bool UpdateProject(VMThreeInt vm) {
            return Get<bool>(ConfigUtils.GetBusinessUrl("UpdateProject"), ConvertHelper.ConvertToProjectInfoUpdateModel(vm));
        }
    }
}
