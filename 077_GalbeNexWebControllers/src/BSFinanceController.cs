/*
 * Manages domain integration for user synchronization. It lists domains and their user fields,
 * reads and updates the field mapping and sync settings, and browses a domain's structure. It also
 * batch-synchronizes chosen users, sets the OU collection to use, and clears the last-sync marker.
 * Each action is a thin pass-through to BSFinanceBll. Write actions read a JSON payload from the
 * Key field, and several stamp the session user as operator before saving.
 */
using CSR.Common;
using CSR.Web.Mvc;
using GalbeNex.Web.Bll;
using GalbeNex.Web.Common;
using GalbeNex.Web.ViewModels;
using System.Collections.Generic;

namespace GalbeNex.Web.Controllers
{
    [Auth]
    public class BSFinanceController : BaseController
    {
        public JsonResult GetDomainList()
        {
            return Json(BSFinanceBll.GetDomainList());
        }

        public JsonResult GetUserFields()
        {
            // The id comes from dID. A missing or non-numeric value parses to 0 and returns a null
            // result without calling the business layer.
            int id = 0;
            int.TryParse(Request["dID"], out id);
            if (id <= 0)
            {
                return null;
            }
            var result = BSFinanceBll.GetUserFields(id);
            if (result != null)
            {
                return Json(result);
            }
            return null;
        }

        /// <summary>
        /// 获取域结构字段匹配
        /// </summary>
        /// <returns></returns>
        public JsonResult GetDomainField()
        {
            var result = BSFinanceBll.GetDomainField();
            if (result != null)
            {
                return Json(result);
            }
            return null;
        }

        /// <summary>
        /// 修改域结构字段匹配
        /// </summary>
        /// <returns></returns>
        public JsonResult UpdateDomainField()
        {
            var info = JsonUtils.Deserialize<DomainFieldInfo>(Request["Key"]);
            // The session user replaces any operator id in the payload, so the business layer
            // records who changed the mapping.
            info.OperationUserId = SessionUtils.UserInfo.Id;
            return Json(BSFinanceBll.UpdateDomainField(info));
        }

        /// <summary>
        /// 获取域同步设置
        /// </summary>
        /// <returns></returns>
        public JsonResult GetDomainSyncSet()
        {
            var result = BSFinanceBll.GetDomainSyncSet();
            if (result != null)
            {
                return Json(result);
            }
            return null;
        }

        /// <summary>
        /// 修改域同步设置
        /// </summary>
        /// <returns></returns>
        public JsonResult UpdateDomainSyncSet()
        {
            var info = JsonUtils.Deserialize<DomainSyncSet>(Request["Key"]);
            // As with the field mapping, the operator is always the session user.
            info.OperationUserId = SessionUtils.UserInfo.Id;
            return Json(BSFinanceBll.UpdateDomainSyncSet(info));
        }

        /// <summary>
        /// 浏览域结构
        /// </summary>
        /// <returns></returns>
        public JsonResult GetDomainDirectoryList()
        {
            int id = 0;
            // DomainId must parse to a positive number; otherwise the result is null.
            int.TryParse(Request["DomainId"], out id);
            if (id <= 0)
            {
                return null;
            }
            // The id request field is passed as the Path to browse, so the client can ask for a
            // particular node of the chosen domain.
            var data = BSFinanceBll.GetDomainDirectoryList(new DomainSearchParam { DomainId = id, Path = Request["id"] });
            if (data != null)
            {
                return Json(data);
            }
            return null;
        }

        /// <summary>
        /// 浏览域结构-批量同步
        /// </summary>
        /// <returns></returns>
        public JsonResult BatchSynchroUser()
        {
            // Key holds a JSON array of DomainUser. It is wrapped together with the operator id
            // rather than sent alone.
            List<DomainUser> ltDomainUser = JsonUtils.Deserialize<List<DomainUser>>(Request["Key"]);
            var model = new DomainBatchUser
            {
                LtDomainUser = ltDomainUser,
                OperationUserId = SessionUtils.UserInfo.Id
            };
            return Json(BSFinanceBll.BatchSynchroUser(model));
        }

        /// <summary>
        /// 更新域中指定OU集合
        /// </summary>
        /// <returns></returns>
        public JsonResult UpdateDomainOUSet()
        {
            // Request lookups by name are case-insensitive, so key reads the same field the other
            // actions call Key. An empty value returns false without calling the business layer.
            if (string.IsNullOrEmpty(Request["key"]))
            {
                return Json(false);
            }
            var result = BSFinanceBll.UpdateDomainOUSet(JsonUtils.Deserialize<VMDomainOUSetModel>(Request["key"]));
            return Json(result);
        }

        /// <summary>
        /// 全部用户同步并清除 Last 字段
        /// </summary>
        /// <returns></returns>
        public JsonResult ClearDomainLastSyncUserDate()
        {
            // Takes no request input; the business layer's result is returned as is.
            var result = BSFinanceBll.ClearDomainLastSyncUserDate();
            return Json(result);
        }
    }
}
