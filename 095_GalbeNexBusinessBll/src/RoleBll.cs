/*
 * Business logic for roles, reached through one shared instance. It copies request models into
 * RoleDal models, calls RoleDal, and maps rows back to RoleInfoModel for callers. Add, Update and
 * Delete each write an operation log entry through OperationLogBll once the DAL reports affected
 * rows, passing the prior and new state. Delete checks the system flag on the stored role and then
 * the users linked through UserBll before it removes the role and then its web-module links
 * through RoleWebModuleDal.
 */
using System.Collections.Generic;
using System.Linq;
using GalbeNex.Business.DTO;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.Dal;
using GalbeNex.Business.Enums;
using GalbeNex.Business.Common;
using CSR.Sockets;

namespace GalbeNex.Business.Bll
{
    public class RoleBll : BaseBll
    {
        #region ==构造函数==

        /// <summary>
        /// The constructor is private, so Instance is the only object of this class;
        /// RoleWebModuleBll reads role data through it.
        /// </summary>
        private RoleBll()
        { }

        public static readonly RoleBll Instance = new RoleBll();

        #endregion

        #region ==公共方法==

        /// <summary>
        /// 获取角色信息分页列表
        /// </summary>
        /// <param name="x_Param">参数</param>
        /// <returns></returns>
        public PageDataModel<RoleInfoModel> GetRolePageList(RolePageDataParamModel x_Param)
        {
            // Copies the filter, paging and sort fields one to one into the DAL parameter model.
            RolePageParamDalModel x_RolePageParamDalModel = new RolePageParamDalModel();
            x_RolePageParamDalModel.RoleType = x_Param.RoleType;
            x_RolePageParamDalModel.Name = x_Param.Name;
            x_RolePageParamDalModel.PageSize = x_Param.PageSize;
            x_RolePageParamDalModel.PageIndex = x_Param.PageIndex;
            x_RolePageParamDalModel.OrderBy = x_Param.OrderBy;
            x_RolePageParamDalModel.IsDesc = x_Param.IsDesc;

            PageDataDalModel<RoleInfoDalModel> x_RoleInfoPage = RoleDal.Instance.GetPageList(x_RolePageParamDalModel);

            // Page index, size and total come back from the DAL page unchanged; only the rows are
            // converted, one RoleInfoModel per DAL row, so an empty Data list gives an empty page.
            return new PageDataModel<RoleInfoModel>
            {
                PageIndex = x_RoleInfoPage.PageIndex,
                PageSize = x_RoleInfoPage.PageSize,
                TotalCount = x_RoleInfoPage.TotalCount,
                Data = x_RoleInfoPage.Data.Select(q => new RoleInfoModel
                {
                    Id = q.Id,
                    RoleType = q.RoleType,
                    Name = q.Name,
                    IsSystem = q.IsSystem,
                }).ToList(),
            };
        }

        #region 角色信息

        /// <summary>
        /// 取角色信息
        /// </summary>
        /// <param name="dalModel">角色信息数据模型</param>
        /// <returns></returns>
        private RoleInfoModel Get(RoleDalModel dalModel)
        {
            // Shared by Get(int) and GetList so both return the same four fields.
            return new RoleInfoModel
            {
                Id = dalModel.Id,
                RoleType = dalModel.RoleType,
                Name = dalModel.Name,
                IsSystem = dalModel.IsSystem
            };
        }

        /// <summary>
        /// 角色信息
        /// </summary>
        /// <param name="id">编号</param>
        /// <returns></returns>
        public RoleInfoModel Get(int id)
        {
            RoleInfoModel result = null;

            // A missing id leaves result null instead of throwing.
            RoleDalModel dalModel = RoleDal.Instance.Get(id);
            if (dalModel != null)
            {
                result = Get(dalModel);
            }

            return result;
        }

        #endregion

        #region 获取角色列表

        public List<RoleInfoModel> GetList()
        {
            List<RoleInfoModel> result = null;

            List<RoleDalModel> dalModel = RoleDal.Instance.GetList();

            // A null list from the DAL gives null, not an empty list; an empty list stays empty.
            if (dalModel != null)
            {
                result = dalModel.Select(q => Get(q)).ToList();
            }

            return result;
        }

        #endregion

        #region 添加角色

        /// <summary>
        /// 添加角色
        /// </summary>
        /// <param name="vm">角色信息视图模型</param>
        /// <returns></returns>
        public bool Add(RoleAddDataModel vm)
        {
            bool result = false;

            // Id is left unset; only type and name come from the request.
            RoleDalModel dalModel = new RoleDalModel
            {
                RoleType = vm.RoleType,
                Name = vm.Name
            };

            int r = RoleDal.Instance.Add(dalModel);

            // A positive count marks success; the log gets the role name in its remark, no before
            // state, and the new model as the after state.
            if (r > 0)
            {
                result = true;

                string remark = string.Format("角色名称: {0}", dalModel.Name);

                OperationLogBll.Instance.Add(vm.OperationUserId, OperationLogType.AddRole, remark, null, dalModel);
            }

            return result;
        }

        #endregion

        #region 修改角色

        /// <summary>
        /// 修改角色
        /// </summary>
        /// <param name="vm">角色信息视图模型</param>
        /// <returns></returns>
        public bool Update(RoleAddDataModel vm)
        {
            bool result = false;

            // The stored row is read first. An unknown id returns false with no write, and the row
            // serves as the before state in the log.
            RoleDalModel o_DalModel = RoleDal.Instance.Get(vm.Id);

            if (o_DalModel != null)
            {
                RoleDalModel dalModel = new RoleDalModel
                {
                    Id = vm.Id,
                    RoleType = vm.RoleType,
                    Name = vm.Name
                };

                int r = RoleDal.Instance.Update(dalModel);

                if (r > 0)
                {
                    string remark = string.Format("角色名称: {0}", dalModel.Name);

                    OperationLogBll.Instance.Add(vm.OperationUserId, OperationLogType.UpdataRole, remark, o_DalModel, dalModel);
                }

                result = true;
            }

            return result;
        }

        #endregion

        #region 删除角色

        /// <summary>
        /// 删除角色
        /// </summary>
        /// <param name="deleteModel">删除数据模型</param>
        /// <returns></returns>
        public DeleteResultModel Delete(RoleDeleteModel deleteModel)
        {
            DeleteResultModel result = new DeleteResultModel();
            // Result stays false on every rejection path; ErrorType tells the caller which check
            // failed.
            result.Result = false;

            RoleDalModel dalModel = RoleDal.Instance.Get(deleteModel.Id);

            // System roles are rejected before the user lookup, so they report CanNotDelete even
            // when users hold them.
            if (dalModel != null && dalModel.IsSystem == (int)IsSystem.是) //系统默认的，不能删除
            {
                result.ErrorType = ErrorPromptInfo.CanNotDelete.GetValue();
                return result;
            }

            // This runs even when the role row was not found. A missing role with no users passes
            // this check and ends with Result false and no ErrorType.
            List<UserSelectModel> userRoleList = UserBll.Instance.GetUserRoleList(deleteModel.Id);

            if (userRoleList.Count > 0)  //角色下面有用户，不能删除
            {
                result.ErrorType = ErrorPromptInfo.OtherTableLinkUsed.GetValue();
                return result;
            }

            // The role row is deleted before its web-module links. Result becomes true only when
            // the role delete reports rows; the link delete's return value is not checked.
            if (dalModel != null && RoleDal.Instance.Delete(deleteModel.Id) > 0)
            {
                #region 角色对应模块表删除

                //角色对应模块表删除
                RoleWebModuleDal.Instance.Delete(deleteModel.Id);
                result.Result = true;

                #endregion

                string remark = string.Format("角色名称: {0}", dalModel.Name);

                // The deleted row is logged as the before state, with no after state.
                OperationLogBll.Instance.Add(deleteModel.OperationUserId, OperationLogType.DeleteRole, remark, dalModel, null);
            }

            return result;
        }

        #endregion

        #endregion
    }
}
