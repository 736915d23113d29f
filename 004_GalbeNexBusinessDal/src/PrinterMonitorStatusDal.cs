/*
 * Writes a printer's current status into the PrinterMonitorStatus table, inserting the row when
 * none exists for the given Id and updating it otherwise. When the new status is nonzero, it also
 * appends a log row through PrinterMonitorStatusLogDal on the same context and transaction, so the
 * status and its log are committed together.
 */
using System;
using System.Linq;
using GalbeNex.Business.Models;
using GalbeNex.Business.Enums;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.Common;
using CSR.Common;


namespace GalbeNex.Business.Dal
{
    /// <summary>
    /// 设备监控--打印机 数据库操作
    /// </summary>
    public partial class PrinterMonitorStatusDal : BaseDal
    {
        /// <summary>
        /// The private constructor means callers use the shared Instance.
        /// </summary>
        private PrinterMonitorStatusDal() { }

        public static readonly PrinterMonitorStatusDal Instance = new PrinterMonitorStatusDal();

        /// <summary>
        /// 添加或修改打印机实时状态
        /// </summary>
        /// <param name="dalModel"></param>
        /// <returns></returns>
        public int AddOrUpdate(PrinterMonitorStatusDalModel dalModel)
        {
            var result = 0;
            using (var db = CreateDbContext())
            {
                // Change tracking must be on so that property edits on an entity loaded here are
                // saved by SaveChanges.
                db.Configuration.AutoDetectChangesEnabled = true;
                using (db.BeginTransaction())
                {
                    //更新最新状态
                    var info = db.PrinterMonitorStatus.Where(q => q.Id == dalModel.Id)
                            .FirstOrDefault();
                    //如果打印机不存在，就创建
                    if (info == null)
                    {
                        info = new PrinterMonitorStatus();
                    }
                    info.PrinterStatus = dalModel.PrinterStatus;
                    info.StatusDescription = dalModel.StatusDescription ?? string.Empty;
                    info.UpdateTime = DateTime.Now;
                    // A loaded row already carries its key, so Id 0 marks the entity created just
                    // above.
                    if (info.Id == 0)
                    {
                        //当前记录不存在，即添加
                        info.Id = dalModel.Id;
                        db.PrinterMonitorStatus.Add(info);
                    }

                    // The result adds up the rows saved, for example 1 for the update plus 1 for
                    // the log row, giving 2.
                    result += db.SaveChanges();
                    // The caller's model gets the exact timestamp that was stored.
                    dalModel.UpdateTime = info.UpdateTime;

                    // Status 0 writes no log row, while any other status such as 3 does.
                    if (dalModel.PrinterStatus != 0)
                    {
                        //主动调用时间作为时间戳
                        var log = new PrinterMonitorStatusLogDalModel
                        {
                            PrinterInfoId = info.Id,
                            PrinterStatus = info.PrinterStatus,
                            StatusDescription = info.StatusDescription,
                            CreateTime = info.UpdateTime
                        };
                        result += PrinterMonitorStatusLogDal.Instance.Add(log, db);
                    }

                    // Commit comes after both saves so that the status and its log row take effect
                    // together.
                    db.Commit();
                }
            }
            return result;
        }


    }
}
