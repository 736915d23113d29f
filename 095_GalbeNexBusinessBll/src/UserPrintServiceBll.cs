/*
 * Builds the list of print servers a user may choose and orders it. Servers pass if they clear
 * both the watch-list check and the IP-limit check, or if they are linked by MainId to a server
 * already accepted. The user's stored server is then moved to the front. If that server is absent,
 * the list is shuffled instead.
 */
using GalbeNex.Business.DalModels;
using CSR.Common;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Dal;
using System;
using System.Collections.Generic;
using HC = CSR.HttpClient;

namespace GalbeNex.Business.Bll
{
    /// <summary>
    /// 用户选择打印服务器表 业务逻辑类
    /// </summary>
    public class UserPrintServiceBll : BaseBll
    {
        public static readonly UserPrintServiceBll Instance = new UserPrintServiceBll();
        #region Constructor
        /// <summary>
        /// 构造方法
        /// </summary>
        UserPrintServiceBll()
        {
        }
        #endregion



        public List<PrintServiceModel> GetList(UserPrintServiceParamModel vm)
        {
            List<PrintServiceModel> cw = new List<PrintServiceModel>();

            foreach (var item in PrintServiceBll.Instance.GetList())
            {
                // The link test looks only at servers accepted earlier in the loop, so the result
                // depends on the order PrintServiceBll returns. A linked server that comes before
                // its partner must pass the checks on its own.
                if ((cw.Find(q => q.Id == item.MainId) != null || cw.Find(q => q.MainId == item.Id) != null)
                    || (WatchListBll.Instance.ValidPrintService(item.Id, vm.UserId) && PrintServiceIpLimitBll.Instance.Valid(item.Id, vm.IpAddress)))
                {
                    cw.Add(item);
                }
            }


            cw = GetList(vm.UserId, cw);
            return cw;
        }

        /// <summary>
        ///  查询打印服务器排序
        /// </summary>
        /// <param name="userId">用户ID</param>
        /// <param name="list">集合</param>
        /// <returns></returns>
        public List<PrintServiceModel> GetList(int userId, List<PrintServiceModel> list)
        {
            // For an empty list, a null list or a non-positive userId, the input is returned
            // unchanged.
            if (list != null && list.Count > 0 && userId > 0)
            {
                int serverId = UserPrintServiceDal.Instance.Get(userId);
                PrintServiceModel psm = list.Find(q => q.Id == serverId);
                if (psm == null)
                {
                    var lsr = RandomSortList(list);
                    return lsr;
                }
                List<PrintServiceModel> clist = new List<PrintServiceModel>();
                clist.Add(psm);
                // Removes the preferred server from the caller's list before appending the rest,
                // so the list passed in is changed.
                list.Remove(psm);
                clist.AddRange(list);
                return clist;
            }
            return list;
        }

        public List<T> RandomSortList<T>(List<T> ListT)
        {
            Random random = new Random();

            List<T> newList = new List<T>();

            foreach (T item in ListT)
            {

                // Each item is inserted at a random index from 0 to the current count, so the
                // final order is random. For example, with three items the third lands at index 0,
                // 1 or 2.
                newList.Insert(random.Next(newList.Count + 1), item);

            }

            return newList;

        }

    }
}
