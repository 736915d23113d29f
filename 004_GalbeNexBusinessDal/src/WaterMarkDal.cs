/*
 * Updates a watch list through PrinterWatchListDal, handing it a context that this class opens and
 * disposes, and returns the count that call reports.
 */
using System.Collections.Generic;
using GalbeNex.Business.Dal;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.Models;


namespace GalbeNex.Business.Dal
{
    /// <summary>
    ///  数据访问类
    /// </summary>
    public class WaterMarkDal : BaseDal
    {
        /// <summary>
        /// 数据Cache单例模式
        /// </summary>
        public static readonly WaterMarkDal Instance = new WaterMarkDal();

        #region 【WMControlInfo相关】
        public int UpdateWaterMarkWatch(int listSourceType, int sourceId, int listContentType, List<int> list)
        {
            int count = 0;
            using (GalbeNexContext db = this.CreateDbContext())
            {
                // The context is passed in so the update runs on a connection owned here, which is
                // disposed once the call returns.
                count = PrinterWatchListDal.Instance.Update(listSourceType, sourceId, listContentType, list, db);
            }
            return count;
        }
        #endregion

    }

}
