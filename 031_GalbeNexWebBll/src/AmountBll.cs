/*
 * Routes balance work to the business server: a batch balance update, a paged list of users'
 * balances and a paged list of balance change logs. ConvertHelper converts each of them between
 * view models and service models on the way out and back.
 */
using GalbeNex.Business.DTO;
using GalbeNex.Web.ViewModels;
using System.Collections.Generic;
using System.Linq;
using GalbeNex.Business.Enums;
using GalbeNex.Web.Common;
using CSR.Common;

namespace GalbeNex.Web.Bll
{
	/// <summary>
	/// 调账管理
	/// </summary>
    public class AmountBll : BaseBll
    {
        #region 用户余额
        /// <summary>
        /// Returns false when the call fails, because Get yields default(bool) for a missing
        /// result.
        /// </summary>
        public static bool BatchUpdateUserMoney(UserMoneyUpdate u)
        {
            return Get<bool>(ConfigUtils.GetBusinessUrl("BatchUpdateUserMoney"), ConvertHelper.ConvertToBatchUserMoneyUpdateModel(u));
        }
        #endregion

        #region 用户的余额

        /// <summary>
        /// A null parameter returns null, while a failed call returns an empty page with total left
        /// unset. The list comes from the GetUserPage endpoint and not from an endpoint named after
        /// this method.
        /// </summary>
        public static PageData<UserMoneyInfo> GetUserMoneys(UserMoneyParam u)
        {
            if (u == null) return null;
            PageData<UserMoneyInfo> p = new PageData<UserMoneyInfo>();
            List<UserMoneyInfo> rows = new List<UserMoneyInfo>();
            var mod = Get<PageDataModel<UserMoneyModel>>(ConfigUtils.GetBusinessUrl("GetUserPage"), ConvertHelper.ConvertToUserPageDataParamModel(u));
            if (mod != null)
            {
                p.total = mod.TotalCount;
                if (mod.Data.Count > 0)
                {
                    rows.AddRange(mod.Data.Select(ConvertHelper.ConvertToUserMoneyInfo));
                }
            }
            p.rows = rows;
            return p;
        }

        /// <summary>
        /// Has the same shape as GetUserMoneys, but pages balance log entries and converts each row
        /// with ConvertToUserMoneyLog.
        /// </summary>
        public static PageData<UserMoneyLog> GetUserMoneyPage(UserMoneyParam u)
        {
            if (u == null) return null;
            PageData<UserMoneyLog> p = new PageData<UserMoneyLog>();
            List<UserMoneyLog> rows = new List<UserMoneyLog>();
            var mod = Get<PageDataModel<UserMoneyLogModel>>(ConfigUtils.GetBusinessUrl("GetUserMoneyPage"), ConvertHelper.ConvertToUserMoneyLogPageParamModel(u));
            if (mod != null)
            {
                p.total = mod.TotalCount;
                if (mod.Data.Count > 0)
                {
                    rows.AddRange(mod.Data.Select(ConvertHelper.ConvertToUserMoneyLog));
                }
            }
            p.rows = rows;
            return p;
        }
        #endregion
    }
}
