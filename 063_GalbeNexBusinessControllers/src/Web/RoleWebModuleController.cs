/*
 * Serves the web client's role-to-module grants: two read actions return module id lists, one for
 * a role id and one for a user id, and one write action adds grants. Each action reads its payload
 * with GetData. An id of 0 or below, or a null or invalid model, gives Error. Otherwise the value
 * goes to the RoleWebModuleBll singleton and the result is wrapped in OK.
 */
using System.Collections.Generic;
using CSR.Web.Mvc;
using GalbeNex.Business.Bll;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;

namespace GalbeNex.Business.Controllers.Web
{
    [Auth(ServiceType.Web)]
    public class RoleWebModuleController : EncryptController
    {
        /// <summary>
        /// 获取某角色已授权的模块列表
        /// </summary>
        [HttpPost]
        public ActionResult Get()
        {
            int id = GetData<int>();
            if (id > 0)
            {
                List<int> modules = RoleWebModuleBll.Instance.Get(id);
                // Only a null list from the BLL becomes Error; an empty list is still returned
                // through OK.
                if (modules != null)
                {
                    return OK(modules);
                }
            }

            return Error();
        }



        /// <summary>
        /// 获取用户已授权的模块列表
        /// </summary>
        public ActionResult GetByUserId()
        {
            int id = GetData<int>();
            if (id > 0)
            {
                // Same flow as Get, except the id is a user id and the BLL resolves modules
                // through GetByUser.
                List<int> modules = RoleWebModuleBll.Instance.GetByUser(id);
                if (modules != null)
                {
                    return OK(modules);
                }
            }

            return Error();
        }

        /// <summary>
        /// 添加角色授权
        /// </summary>
        [License]
        [HttpPost]
        public ActionResult Add()
        {
            RoleWebModuleAddModel model = GetData<RoleWebModuleAddModel>();
            if (model != null)//参数校验
            {
                if (ModelState.IsValid<RoleWebModuleAddModel>(model))
                {
                    // The BLL's bool goes out through OK whether true or false, so a failed add
                    // still reaches the client as a success response carrying false.
                    bool result = RoleWebModuleBll.Instance.Add(model);
                    return OK(result);

                }
            }

            return Error();
        }
    }
}
