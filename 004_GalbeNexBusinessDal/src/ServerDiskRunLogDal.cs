/*
 * Writes disk usage records for a server run log, using a context supplied by the caller, who owns
 * its lifetime.
 */
using GalbeNex.Business.Common;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.Models;
using System.Collections.Generic;

namespace GalbeNex.Business.Dal
{
    /// <summary>
    /// 服务器硬盘运行时状态和参数记录数据访问层。
    /// </summary>
    public class ServerDiskRunLogDal : BaseDal
    {
        public static readonly ServerDiskRunLogDal Instance = new ServerDiskRunLogDal();

        private ServerDiskRunLogDal()
        {
        }

        /// <summary>
        /// 添加数据
        /// </summary>
        /// <param name="list"></param>
        internal int Add(List<ServerDiskRunLogDalModel> list, GalbeNexContext db)
        {
            int i = 0;

            foreach (var item in list)
            {
                var model = new ServerDiskRunLog()
                {
                    DiskName = item.DiskName,
                    ServerRunLog_Id = item.ServerRunLogId,
                    TotalSize = item.TotalSize,
                    UnusedSize = item.UnusedSize,
                    UsedSize = item.UsedSize
                };
                db.ServerDiskRunLog.Add(model);
                // Saving per item lets the generated Id be copied back into the caller's model. i
                // ends as the count from the last save only, and stays 0 for an empty list.
                i = db.SaveChanges();
                item.Id = model.Id;
            }

            return i;
        }
    }
}
