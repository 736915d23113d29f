/*
 * Loads and saves the users or departments attached to a project, choosing which kind from the
 * project's stored content type. Get reads the project, then turns its user or department rows
 * into id/name pairs. Update replaces the model's content type with the stored one, passes the
 * selected ids to the data layer and logs the change. Callers reach it through the shared
 * Instance.
 */
using GalbeNex.Business.Dal;
using GalbeNex.Business.DalModels;

using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using System.Collections.Generic;
using System.Linq;
using GalbeNex.Business.Common;

namespace GalbeNex.Business.Bll
{
    public class ProjectUsedBll
        : BaseBll
    {
        private ProjectUsedBll()
        {

        }

        /// <summary>
        /// This is the single shared instance, since the private constructor stops callers from
        /// creating others.
        /// </summary>
        public static readonly ProjectUsedBll Instance = new ProjectUsedBll();

        public ProjectUsedModel Get(int P_ProjectInfoId)
        {
            ProjectUsedModel vm = new ProjectUsedModel();
            vm.ProjectInfosId = P_ProjectInfoId;

            var projectInfo = ProjectInfoDal.Instance.Get(vm.ProjectInfosId);
            if (projectInfo == null)
            {
                // For an unknown project the model carries only the id, with no content type or
                // list set.
                return vm;
            }
            vm.ProjectContentType = projectInfo.ProjectContentType;
            // A zero id never loads a list, even when the content type matches.
            if (vm.ProjectContentType == ListContentType.UserList.GetValue() && P_ProjectInfoId != 0)
            {
                // Users are listed as name followed by account in parentheses, so name X with
                // account y becomes "X(y)".
                vm.list = ProjectUsedDal.Instance.GetUserList(P_ProjectInfoId).Select<UserDalModel, IdNameModel>(q => new IdNameModel
                {
                    Id = q.Id,
                    Name = string.Format("{0}({1})", q.Name, q.Account)
                }).ToList();
            }
            else if (vm.ProjectContentType == ListContentType.DepartmentList.GetValue() && P_ProjectInfoId != 0)
            {
                vm.list = ProjectUsedDal.Instance.GetDepartmentList(P_ProjectInfoId).Select<DepartmentDalModel, IdNameModel>(q => new IdNameModel
                {
                    Id = q.Id,
                    Name = q.Name
                }).ToList();
            }
            return vm;
        }

        public int GetProjectContentType(int ProjectInfoId)
        {
            // The result is Default unless the project has user rows, and then it comes from the
            // first row only.
            int contentType = ProjectContentType.Default.GetValue();
            List<UserDalModel> list = ProjectUsedDal.Instance.GetUserList(ProjectInfoId);
            if (list.Count > 0)
            {
                contentType = list[0].ProjectContentType;
            }
            return contentType;
        }

        /// <summary>
        /// 添加或更新
        /// </summary>
        public bool Update(ProjectUsedModel vm)
        {
            bool flag = true;
            if (vm.ContentId == null)
            {
                // A null id list becomes empty, so the data layer always receives a list.
                vm.ContentId = new List<int>();
            }
            var projectInfo = ProjectInfoDal.Instance.Get(vm.ProjectInfosId);
            if (projectInfo == null)
            {
                return false;
            }
            // Any content type sent by the caller is overwritten by the project's stored one.
            vm.ProjectContentType = projectInfo.ProjectContentType;

            int result = ProjectUsedDal.Instance.AddOrUpdate(vm.ProjectInfosId, vm.ProjectContentType, vm.ContentId);
            // The log is written only when the data layer reports a positive result, but the
            // method returns true whenever the project exists.
            if (result > 0)
            {
                string operContent = string.Format("添加项目id: {0}", vm.ProjectInfosId);
                OperationLogBll.Instance.Add(vm.OperationUserId, OperationLogType.AddProjectInfo, operContent,
                    null, vm);
            }
            return flag;
        }
    }
}
