/*
 * Looks up user ids and saves user data on the business server; each method posts its argument as
 * the encrypted data field through BaseBll.Get<T>.
 */
using GalbeNex.Business.DTO;
using GalbeNex.WebApi.Common;
using System.Collections.Generic;

namespace GalbeNex.WebApi.Bll
{
    public class UserBll : BaseBll
    {
        /// <summary>
        /// A failed call returns 0, the default for int, the same as a reply whose Data is 0.
        /// </summary>
        public static int GetUserIdByName(string name)
        {
            return Get<int>(ConfigUtils.GetBusinessUrl("GetUserIdByName"), name);
        }

        public static int GetUserIdByAccount(string Account)
        {
            return Get<int>(ConfigUtils.GetBusinessUrl("GetUserIdByAccount"), Account);
        }

        public static int GetUserIdByAlias(string Alias)
        {
            return Get<int>(ConfigUtils.GetBusinessUrl("GetUserIdByAlias"), Alias);
        }

        public static UserCardModel AddOrUpdateUserCardNo(UserCardModel vm)
        {
            return Get<UserCardModel>(ConfigUtils.GetBusinessUrl("AddCardNo"), vm);
        }

        /// <summary>
        /// 批量添加用户
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public static bool BatchAddUser(List<UserAddModel> list)
        {
            // Returns false both on a failed call and when the server reports false in Data.
            return Get<bool>(ConfigUtils.GetBusinessUrl("BatchAddUser"), list);
        }
    }
}
