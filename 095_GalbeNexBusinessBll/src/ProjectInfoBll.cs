/*
 * Serves the project-information pages. It pages, reads, adds, deletes and updates project status,
 * and lists all projects or a user's projects. Each method maps between ProjectInfoDal records and
 * the transfer models, and every successful write adds an operation-log entry. Paging itself is
 * done in the DAL, while this class only checks the enum filters and copies values across.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalbeNex.Business.Dal;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using GalbeNex.Business.DalModels;

namespace GalbeNex.Business.Bll
{
    public class ProjectInfoBll : BaseBll
    {
        public static readonly ProjectInfoBll Instance = new ProjectInfoBll();

        private ProjectInfoBll() { }

        #region 查询

        /// <summary>
        /// 获取项目管理的分页列表
        /// </summary>
        /// <param name="x_Param"></param>
        /// <returns></returns>
        public PageDataModel<ProjectInfoModel> GetPageList(ProjectInfoPageParamModel x_Param)
        {
            // A status or content-type filter that matches no defined enum member makes the whole
            // call return null instead of a page.
            if (x_Param.ProjectStatus.HasValue)
            {
                if (!Enum.IsDefined(typeof(ProjectStatus), x_Param.ProjectStatus.Value))
                {
                    return null;
                }
            }
            if (x_Param.ProjectContentType.HasValue)
            {
                if (!Enum.IsDefined(typeof(ProjectContentType), x_Param.ProjectContentType.Value))
                {
                    return null;
                }
            }

            ProjectInfoPageParamDalModel dalParam = new ProjectInfoPageParamDalModel();
            dalParam.StartUsedMoney = x_Param.StartUsedMoney;
            dalParam.EndUsedMoney = x_Param.EndUsedMoney;
            dalParam.Name = x_Param.Name;
            dalParam.ProjectStatus = x_Param.ProjectStatus;
            dalParam.BeginTime = x_Param.BeginTime;
            dalParam.EndTime = x_Param.EndTime;
            dalParam.ProjectContentType = x_Param.ProjectContentType;

            dalParam.CreateUserName = x_Param.CreateUserName;

            dalParam.PageIndex = x_Param.PageIndex;
            dalParam.PageSize = x_Param.PageSize;
            dalParam.OrderBy = x_Param.OrderBy;
            dalParam.IsDesc = x_Param.IsDesc;
            PageDataDalModel<ProjectInfoDalModel> dalModel = ProjectInfoDal.Instance.GetPageList
                (dalParam);
            PageDataModel<ProjectInfoModel> x_model = new PageDataModel<ProjectInfoModel>()
            { PageIndex = dalModel.PageIndex, PageSize = dalModel.PageSize, TotalCount = dalModel.TotalCount, Data = dalModel.Data.Select(q => new ProjectInfoModel() { Id = q.Id, Name = q.Name, ProjectStatus = q.ProjectStatus, ProjectContentType = q.ProjectContentType, BeginTime = q.BeginTime, EndTime = q.EndTime, CreateUserId = q.CreateUserId, CreateTime = q.CreateTime, CreateUserName = q.CreateUserName, UsedMoney = q.UsedMoney }).ToList() };
            return x_model;
        }
        /// <summary>
        /// 查ID
        /// </summary>
        /// <param name="id">项目ID</param>
        /// <returns></returns>
        public ProjectInfoModel Get(int id)
        {
            ProjectInfoModel result = null;
            ProjectInfoDalModel dalModel = ProjectInfoDal.Instance.Get(id);
            if (dalModel != null)
            {
                result = Get(dalModel);
            }
            return result;
        }

        /// <summary>
        /// Requires a non-null record; the public Get checks for that first. CreateUserName and
        /// UsedMoney are not set, so Get(id) and GetList leave them at their defaults.
        /// </summary>
        private ProjectInfoModel Get(ProjectInfoDalModel dalModel)
        {
            ProjectInfoModel serviceModel = new ProjectInfoModel()
            {
                Id = dalModel.Id,
                Name = dalModel.Name,
                ProjectStatus = dalModel.ProjectStatus,
                ProjectContentType = dalModel.ProjectContentType,
                BeginTime = dalModel.BeginTime,
                EndTime = dalModel.EndTime,
                CreateUserId = dalModel.CreateUserId,
                CreateTime = dalModel.CreateTime
            };
            return serviceModel;
        }

        #endregion

        #region 删除

        /// <summary>
        ///  删除一条数据
        /// </summary>
        /// <param name="deleteModel"></param>
        /// <returns></returns>
        public bool Delete(DeleteModel deleteModel)
        {
            // Returns true even when the id does not exist or nothing was deleted; only the log
            // entry depends on the DAL's row count.
            bool result = true;
            // Read before deleting so the log text and old-value snapshot still have the project
            // name.
            var m = ProjectInfoDal.Instance.Get(deleteModel.Id);
            if (m != null)
            {
                int ret = ProjectInfoDal.Instance.Delete(deleteModel.Id);
                if (ret > 0)
                {
                    string desc = $"删除项目名称: {m.Name}";
                    OperationLogBll.Instance.Add(deleteModel.OperationUserId, OperationLogType.DeleteProjectInfo, desc, m, null);
                }
            }
            return result;
        }
        #endregion 删除

        #region 添加

        /// <summary>
        /// 添加一条
        /// </summary>
        /// <param name="vm"></param>
        /// <returns></returns>
        public bool Add(ProjectInfoModel vm)
        {
            bool result = false;
            // Id and CreateTime are taken from the caller's model as given; no value is generated
            // here.
            ProjectInfoDalModel model = new ProjectInfoDalModel()
            {
                Id = vm.Id,
                Name =vm.Name,
                ProjectStatus=vm.ProjectStatus,
                ProjectContentType=vm.ProjectContentType,
                BeginTime=vm.BeginTime,
                EndTime=vm.EndTime,
                CreateUserId=vm.CreateUserId,
                CreateTime=vm.CreateTime

            };
            int ret = ProjectInfoDal.Instance.Add(model);
            if (ret > 0)
            {
                result = true;
                string desc = $"添加项目名称: {model.Name}";
                OperationLogBll.Instance.Add(vm.OperationUserId, OperationLogType.AddProjectInfo, desc, null, model);
            }

            return result;
        }
        #endregion 添加

        #region 编辑

        /// <summary>
        /// 修改项目状态
        /// </summary>
        /// <param name="vm"></param>
        /// <returns></returns>
        public bool Update(ProjectInfoUpdateModel vm)
        {
            bool result = false;
            // Loaded before the update to give the log its old state and name; a missing project
            // returns false.
            var m = ProjectInfoBll.Instance.Get(vm.Id);
            if (m != null)
            {
                // Only Id and ProjectStatus are set, so this change is meant to touch the status
                // alone.
                var ProDalModel = new ProjectInfoDalModel()
                {
                    Id = vm.Id,
                    ProjectStatus=vm.ProjectStatus,
                };
                var ret = ProjectInfoDal.Instance.Update(ProDalModel);
                if (ret > 0)
                {
                    // Read again after a successful update so the log gets the stored new state
                    // next to the old one.
                    var proModel = ProjectInfoBll.Instance.Get(vm.Id);
                    string desc = $"{m.Name}";
                    OperationLogBll.Instance.Add(vm.OperationUserId, OperationLogType.UpdateProjectInfo, desc, m, proModel);
                }
                // True whenever the project exists, whether or not the DAL reported affected rows.
                result = true;
            }
            return result;
        }

        #endregion 编辑

        #region 用户给项目编辑权限的时候调用

        /// <summary>
        /// 获取所有的项目转换一下
        /// </summary>
        /// <returns></returns>
        public List<ProjectInfoModel> GetList()
        {
            return ProjectInfoDal.Instance.GetList().Select(q => Get(q)).ToList();
        }

        public List<IdNameModel> GetUserProjectList(int userId)
        {
            List<IdNameModel> result = null;
            var proDalModels = ProjectInfoDal.Instance.GetUserProjectList(userId);
            // Returns null rather than an empty list when the DAL returns null; otherwise only Id
            // and Name are kept.
            if (proDalModels != null)
            {
                result = proDalModels.Select(q => new IdNameModel() { Id = q.Id, Name = q.Name }).ToList();
            }
            return result;
        }
        #endregion
    }
}
