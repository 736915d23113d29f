/*
 * Manages roles through RoleBll.Instance. Add and Update check the role name themselves instead of
 * relying on ModelState, and both carry the License attribute. Delete, Get and GetRolePageList use
 * the usual null and ModelState checks. Get and GetRolePageList also map a null BLL result to
 * Error.
 */
using GalbeNex.Business.Bll;
using GalbeNex.Business.DTO;
using CSR.Web.Mvc;
using GalbeNex.Business.Enums;

namespace GalbeNex.Business.Controllers.Web
{
    /// <summary>
    /// 角色控制器
    /// </summary>
    [Auth(ServiceType.Web)]
    public class RoleController : EncryptController
    {
        /// <summary>
        /// 添加角色(管理员)
        /// </summary>
        /// <returns></returns>
        [License]
        [HttpPost]
        public ActionResult Add()
        {
            var param = this.GetData<RoleAddDataModel>();
            // Only a non-null model with a name that is not empty or whitespace continues; a name
            // of "  " returns Error.
            if (param != null && !string.IsNullOrWhiteSpace(param.Name))
            {
                // RoleType is checked after being converted to a string; the BLL is reached only
                // when that string is non-empty.
                if (!string.IsNullOrEmpty(param.RoleType.ToString()))
                {
                    var result = RoleBll.Instance.Add(param);
                    return OK(result);
                }
            }
            return Error();
        }

        /// <summary>
        /// 删除角色(管理员)
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult Delete()
        {
            var param = this.GetData<RoleDeleteModel>();
            if (param != null && ModelState.IsValid(param))
            {
                var result = RoleBll.Instance.Delete(param);
                // Only the Result member of the value returned by Delete is sent to the client,
                // not the whole returned object.
                return OK(result.Result);
            }
            return Error();
        }

        /// <summary>
        /// 获取角色(管理员)
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult Get()
        {
            var id = this.GetData<int>();
            if (id > 0)
            {
                // The id must be above 0, and a role the BLL cannot find (null) gives Error.
                var result = RoleBll.Instance.Get(id);
                if (result != null)
                {
                    return OK(result);
                }
            }
            return Error();
        }

        /// <summary>
        /// 更新角色(管理员)
        /// </summary>
        /// <returns></returns>
        [License]
        [HttpPost]
        public ActionResult Update()
        {
            var param = this.GetData<RoleAddDataModel>();
            // Update reuses RoleAddDataModel and checks only the name; unlike Add, it has no
            // RoleType check.
            if (param != null && !string.IsNullOrWhiteSpace(param.Name))
            {
                var result = RoleBll.Instance.Update(param);
                return OK(result);
            }
            return Error();
        }

        /// <summary>
        /// 获取角色列表(管理员)
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetRolePageList()
        {
            var param = this.GetData<RolePageDataParamModel>();
            if (param != null && ModelState.IsValid(param))
            {
                var result = RoleBll.Instance.GetRolePageList(param);
                // A null page result becomes Error rather than an empty OK.
                if (result != null)
                {
                    return OK(result);
                }
            }
            return Error();
        }

        /// <summary>
        /// 获取角色列表(管理员)
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetList()
        {
            // Returns every role, without paging and without a parameter.
            var data = RoleBll.Instance.GetList();
            return OK(data);
        }
    }
}
