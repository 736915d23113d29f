/*
 * Reads departments from DepartmentDal into DepartmentInfoModel and writes adds, renames and
 * deletes back through it, turning DAL return codes into user messages or error codes. Each
 * successful write is followed by an operation log entry with the before and after records.
 * GetFullName works on a list the caller has already loaded, such as the one from GetList, and
 * follows parent ids to build a path string. All access goes through the static Instance.
 */
using GalbeNex.Business.Common;
using GalbeNex.Business.Dal;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace GalbeNex.Business.Bll
{
    public class DepartmentBll : BaseBll
    {
        private DepartmentBll()
        {

        }

        public static readonly DepartmentBll Instance = new DepartmentBll();

        #region 获取

        /// <summary>
        /// 获取部门信息列表
        /// </summary>
        /// <returns>部门信息列表，如果部门不存在，返回空</returns>
        public List<DepartmentInfoModel> GetList()
        {
            // Every DAL record is copied through the private Get overload; an empty table gives an
            // empty list.
            return DepartmentDal.Instance.GetList().Select(q => Get(q)).ToList();
        }

        /// <summary>
        /// 获取一个部门信息
        /// </summary>
        /// <param name="id">部门编号</param>
        /// <returns>部门信息，如果部门不存在，返回空</returns>
        public DepartmentInfoModel Get(int id)
        {
            DepartmentInfoModel model = null;

            DepartmentDalModel dalModel = DepartmentDal.Instance.Get(id);
            if (dalModel != null)
            {
                model = Get(dalModel);
            }

            return model;
        }

        /// <summary>
        /// 获取部门的全名
        /// </summary>
        /// <param name="id">部门编号</param>
        /// <param name="list"></param>
        /// <returns>部门信息，如果部门不存在，返回空</returns>
        public string GetFullName(int? id, List<DepartmentInfoModel> list)
        {
            // A null id and an id missing from the list both give an empty string.
            if (id == null)
            {
                return "";
            }

            // The lookup runs on the supplied list, not the database, so the list must hold every
            // ancestor for the path to be complete.
            DepartmentInfoModel dalModel = list.Find(q => q.Id == id);

            StringBuilder strName = new StringBuilder();

            if (dalModel == null)
            {
                return "";
            }
            if (dalModel.ParentId == null)
            {
                strName.Append(dalModel.Name);
            }
            else
            {
                // Names are joined child first: "Team" under a root department "Sales" gives
                // "Team/Sales". If an ancestor is absent from the list, the recursion returns ""
                // and the result ends in "/", for example "Team/".
                strName.Append(dalModel.Name);
                strName.Append("/");
                strName.Append(GetFullName(dalModel.ParentId, list));
            }

            return strName.ToString();
        }

        private DepartmentInfoModel Get(DepartmentDalModel dalModel)
        {

            return new DepartmentInfoModel
            {
                Id = dalModel.Id,
                ParentId = dalModel.ParentId,
                Name = dalModel.Name,
                Level = dalModel.Level
            };

        }
        #endregion

        #region 增删改

        /// <summary>
        /// 添加部门信息
        /// </summary>
        /// <param name="vm">部门信息实体模型</param>
        /// <param name="msg">消息</param>
        /// <returns></returns>
        public DepartmentInfoModel Add(DepartmentAddModel vm, out string msg)
        {
            DepartmentInfoModel result = null;
            // msg starts as the failure text and is replaced only on success or on the -1 code;
            // any other non-positive return keeps it.
            msg = "添加失败";
            DepartmentDalModel model = new DepartmentDalModel()
            {
                ParentId = vm.ParentId,
                Name = vm.Name
            };
            // The DAL returns a positive count on success and -1 when the parent is a domain
            // department, which may not take child departments.
            var falg = DepartmentDal.Instance.Add(model);
            if (falg > 0)
            {
                msg = "添加成功";
                // The returned model is built from the request values, not re-read from storage.
                result = Get(model);
                //日志
                string detail = string.Format("添加部门【{0}】", model.Name);
                OperationLogBll.Instance.Add(vm.OperationUserId, OperationLogType.AddDepartment, detail, null, model);
            }
            else if (falg == -1)
            {
                msg = "域部门下不能加子部门";
            }
            return result;
        }

        /// <summary>
        /// 修改部门信息
        /// </summary>
        /// <param name="vm">部门信息实体模型</param>
        /// <param name="msg">消息</param>
        /// <returns></returns>
        public bool Update(DepartmentAddModel vm, out string msg)
        {
            // msg starts as the not-found text; once the record exists, the DAL call below
            // overwrites it through its out parameter.
            msg = "当前所修改的部门不存在";
            bool result = false;

            var exist = DepartmentDal.Instance.Get(vm.Id);
            if (exist != null)
            {
                // Departments with a positive DomainId are refused before any write.
                if (exist.DomainId > 0)
                {
                    msg = "域部门不能修改";
                    return result;
                }
                // ParentId comes from the stored record, so this update can only rename a
                // department and never moves it.
                DepartmentDalModel model = new DepartmentDalModel
                {
                    Id = vm.Id,
                    Name = vm.Name,
                    ParentId = exist.ParentId
                };

                if (DepartmentDal.Instance.Update(model, out msg) > 0)
                {
                    result = true;
                    //日志
                    var updateData = DepartmentDal.Instance.Get(vm.Id);
                    // The detail shows the old and new names, taken from the records read before
                    // and after the update.
                    string detail = string.Format("将部门【{0}】改成【{1}】", exist.Name, updateData.Name);
                    OperationLogBll.Instance.Add(vm.OperationUserId, OperationLogType.UpdateDepartment, detail, exist, updateData);
                }
            }

            return result;
        }

        /// <summary>
        /// 删除部门信息
        /// </summary>
        /// <param name="deleteModel">删除model</param>
        /// <returns></returns>
        public DeleteResultModel Delete(DepartmentDeleteModel deleteModel)
        {
            var result = new DeleteResultModel();
            result.Result = false;
            // An unknown id leaves Result false and ErrorType untouched.
            var exist = DepartmentDal.Instance.Get(deleteModel.Id);
            if (exist != null)
            {
                // A positive count means the department was deleted. The two known failure codes,
                // department still has users or still has child departments, are passed back in
                // ErrorType; any other value leaves ErrorType untouched.
                var falg = DepartmentDal.Instance.Delete(deleteModel.Id);
                if (falg > 0)
                {
                    result.Result = true;
                    //日志
                    string detail = string.Format("删除部门【{0}】", exist.Name);
                    OperationLogBll.Instance.Add(deleteModel.OperationUserId, OperationLogType.DeleteDepartment, detail, exist, null);
                }
                else if (falg == ErrorPromptInfo.DepartmentHasUser.GetValue())
                {
                    result.ErrorType = falg;
                }
                else if (falg == ErrorPromptInfo.DepartmentHasChildDep.GetValue())
                {
                    result.ErrorType = falg;
                }
            }

            return result;
        }

        #endregion


    }
}
