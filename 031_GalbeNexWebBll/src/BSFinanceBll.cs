/*
 * Wraps the business service's domain-controller operations as static calls. Each method resolves
 * an action name to a URL through ConfigUtils.GetBusinessUrl, passes a payload (null, an id or a
 * converted model) to the inherited Get<T>, and uses ConvertHelper to convert between the web-side
 * types and the business DTO models. Reads turn the returned model into a view type. Writes
 * convert the argument first and return the bool that Get yields. Only UpdateDomainOUSet reads
 * shared state, the session, to stamp the current user as operator.
 */
using GalbeNex.Business.DTO;
using GalbeNex.Web.Common;
using GalbeNex.Web.ViewModels;
using System.Collections.Generic;
using System.Linq;

namespace GalbeNex.Web.Bll
{
    /// <summary>
    /// 集中管理
    /// </summary>
    public class BSFinanceBll : BaseBll
    {
        #region 域控制器

        /// <summary>
        /// 获取域配置列表
        /// </summary>
        /// <returns></returns>
        public static List<DomainInfo> GetDomainList()
        {
            // A null reply from Get becomes the empty list created below, so this method never
            // returns null.
            var list = Get<List<DomainInfoModel>>(ConfigUtils.GetBusinessUrl("GetDomainList"), null);
            List<DomainInfo> result = new List<DomainInfo>();
            if (list != null)
            {
                // ConvertToDomainInfo is applied to each element, so the result keeps the reply's
                // order and count.
                result.AddRange(list.Select(ConvertHelper.ConvertToDomainInfo));
            }
            return result;
        }

        /// <summary>
        /// 根据域配置Id获取用户字段列表
        /// </summary>
        /// <param name="id">域配置Id</param>
        /// <returns></returns>
        public static List<string> GetUserFields(int id)
        {
            // The id is the whole payload, sent without conversion, and the reply is returned as
            // is, with none of the null-to-empty substitution done in GetDomainList.
            return Get<List<string>>(ConfigUtils.GetBusinessUrl("GetUserFields"), id);
        }

        /// <summary>
        /// 获取域配置
        /// </summary>
        /// <returns></returns>
        public static DomainFieldInfo GetDomainField()
        {
            // The reply goes to ConvertToDomainFieldInfo with no null check here, so what a
            // missing reply produces depends on that converter.
            return ConvertHelper.ConvertToDomainFieldInfo(
                Get<DomainFieldModel>(ConfigUtils.GetBusinessUrl("GetDemainSetInfo"), null)
                );
        }

        /// <summary>
        /// 更新域配置
        /// </summary>
        /// <param name="d"></param>
        /// <returns></returns>
        public static bool UpdateDomainField(DomainFieldInfo d)
        {
            return Get<bool>(ConfigUtils.GetBusinessUrl("UpdateDemainConfig"), ConvertHelper.ConvertToDomainFieldModel(d));
        }

        /// <summary>
        /// 获取域目录搜索
        /// </summary>
        /// <param name="se"></param>
        /// <returns></returns>
        public static DomainSearchData GetDomainDirectoryList(DomainSearchParam se)
        {
            // The search parameters are mapped to a model before sending, and the returned data
            // model is mapped back before returning.
            return ConvertHelper.ConvertToDomainSearchData(
                Get<DomainSearchDataModel>(ConfigUtils.GetBusinessUrl("GetDomainDirectoryList"), ConvertHelper.ConvertToDomainSearchParamModel(se))
                );
        }

        /// <summary>
        /// 获取域域同步设置
        /// </summary>
        /// <returns></returns>
        public static DomainSyncSet GetDomainSyncSet()
        {
            return ConvertHelper.ConvertToDomainSyncSet(Get<DomainSyncSetModel>(ConfigUtils.GetBusinessUrl("GetDomainSyncSet"), null));
        }

        /// <summary>
        /// 更新域同步设置
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public static bool UpdateDomainSyncSet(DomainSyncSet s)
        {
            return Get<bool>(ConfigUtils.GetBusinessUrl("UpdateDomainSyncSet"), ConvertHelper.ConvertToDomainSyncSetModel(s));
        }

        /// <summary>
        /// 手动同步用户
        /// </summary>
        /// <param name="u"></param>
        /// <returns></returns>
        public static bool BatchSynchroUser(DomainBatchUser u)
        {
            // The batch argument is converted to its model and sent; the bool reply is passed back
            // unchanged.
            return Get<bool>(ConfigUtils.GetBusinessUrl("BatchSynchroUser"), ConvertHelper.ConvertToDomainBatchUserModel(u));
        }

        /// <summary>
        /// 保存域目录OU选中项
        /// </summary>
        /// <param name="vm"></param>
        /// <returns></returns>
        public static bool UpdateDomainOUSet(VMDomainOUSetModel vm)
        {
            // This model is filled by hand because OperationId comes from SessionUtils.UserInfo,
            // not from the view model, so the call needs a logged-in session.
            DomainOUSetModel model = new DomainOUSetModel();
            model.DomainId = vm.DomainId;
            model.ObjectGuidList = vm.ObjectGuidList;
            model.OperationId = SessionUtils.UserInfo.Id;

            return Get<bool>(ConfigUtils.GetBusinessUrl("UpdateDomainOUSet"), model);
        }

        /// <summary>
        /// 清除域最用户同步时间
        /// </summary>
        /// <returns></returns>
        public static bool ClearDomainLastSyncUserDate()
        {
            // No payload is sent for this action.
            return Get<bool>(ConfigUtils.GetBusinessUrl("ClearDomainLastSyncUserDate"), null);
        }
        #endregion
    }
}
