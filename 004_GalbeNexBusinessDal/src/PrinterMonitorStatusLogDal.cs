/*
 * Adds one printer status log row on a context supplied by the caller, so the row joins that
 * caller's open transaction. It returns the count from SaveChanges and writes the new row's Id
 * back into the model.
 */
using GalbeNex.Business.DalModels;
using GalbeNex.Business.Models;
using GalbeNex.Business.Common;

namespace GalbeNex.Business.Dal
{
    /// <summary>
    /// 设备监控--打印机日志 数据库操作
    /// </summary>
    public class PrinterMonitorStatusLogDal: BaseDal
    {
        private PrinterMonitorStatusLogDal() { }

        public static readonly PrinterMonitorStatusLogDal Instance = new PrinterMonitorStatusLogDal();

        /// <summary>
        /// 添加日志
        /// </summary>
        /// <param name="dalModel"></param>
        /// <param name="db"></param>
        /// <returns></returns>
        public int Add(PrinterMonitorStatusLogDalModel dalModel, GalbeNexContext db)
        {
            var result = 0;           
            var item = new PrinterMonitorStatusLog
            {
                PrinterInfo_Id = dalModel.PrinterInfoId,
                PrinterStatus = dalModel.PrinterStatus,
                StatusDescription = dalModel.StatusDescription,
                CreateTime = dalModel.CreateTime
            };
            db.PrinterMonitorStatusLog.Add(item);
            // Saving here also writes any other pending changes on the shared context.
            result += db.SaveChanges();

            // The database assigns the Id when the row is saved, and it is copied back to the
            // caller's model.
            dalModel.Id = item.Id;

            return result;

        }
    }
}
