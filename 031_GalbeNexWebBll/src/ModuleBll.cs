/*
 * Loads web modules and per-key column settings through the inherited Get helper. The
 * role-filtered module list is built from two calls: one fetches the module ids, and the other
 * fetches the full list in the session language, which is then filtered.
 */
using System.Collections.Generic;
using GalbeNex.Business.DTO;
using GalbeNex.Web.Common;
using GalbeNex.Web.ViewModels;

namespace GalbeNex.Web.Bll
{
    /// <summary>
    /// 模块管理
    /// </summary>
    public class ModuleBll : BaseBll
    {
        /// <summary>
        /// 获取模块列表
        /// </summary>
        /// <returns></returns>
        public static List<ModuleInfo> GetModules()
        {
            var data = Get<List<WebModuleInfoModel>>(ConfigUtils.GetBusinessUrl("GetModules"), SessionUtils.Language);

            var viewModel = new List<ModuleInfo>();
            // A null result yields an empty list; otherwise each item is converted by
            // ConvertHelper.ConvertToModuleInfo.
            if (data != null)
                viewModel.AddRange(data.ConvertAll(ConvertHelper.ConvertToModuleInfo));
            return viewModel;
        }

        /// <summary>
        /// 获取模块列表
        /// </summary>
        /// <returns></returns>
        public static List<ModuleInfo> GetModules(int roleId)
        {
            var data = Get<List<int>>(ConfigUtils.GetBusinessUrl("GetRoleWebModuleByUserId"), roleId);

            var viewModel = new List<ModuleInfo>();
            if (data != null)
                viewModel = GetModules().FindAll(p => data.Contains(p.Id));
            return viewModel;
        }

        /// <summary>
        /// 获取列设置
        /// </summary>
        /// <returns></returns>
        public static string GetColumnSet(string key)
        {
            return Get<string>(ConfigUtils.GetBusinessUrl("GetColumnSet"), key);
        }

        /// <summary>
        /// 保存模块设置
        /// </summary>
        /// <param name="key"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        public static bool UpdateColumnSet(string key, string fields)
        {
            // The fields string is stored under key exactly as given, tagged with the session
            // user's id.
            var dto = new KeyValueModel
            {
                Key = key,
                Value = fields,
                OperationUserId = SessionUtils.UserInfo.Id
            };
            return Get<bool>(ConfigUtils.GetBusinessUrl("UpdateColumnSet"), dto);
        }
    }
}
