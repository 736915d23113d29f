/*
 * Inserts one server run log row through a context the caller passes in, so the write joins that
 * caller's context and any transaction it has open.
 */
using System;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.Models;

namespace GalbeNex.Business.Dal
{
    /// <summary>
    /// 服务器运行日志Dal层
    /// </summary>
    public class ServerRunLogDal : BaseDal
    {
        //由于构造方法被设计成单例模式，所以将其私有化，以阻止其它类类型的对象进行调用。
        private ServerRunLogDal()
        {
        }

        /// <summary>
        /// 提供了一个全局访问点，与构造方法配合使其设计成单例模式。
        /// </summary>
        public static readonly ServerRunLogDal Instance = new ServerRunLogDal();

        /// <summary>
        /// 添加对象
        /// </summary>
        /// <param name="dalModel">dalModel</param>
        /// <param name="db">db</param>
        internal int Add(ServerRunLogDalModel dalModel, GalbeNexContext db)
        {
            // ServerInfo_Id links the log to its server. CreateTime is always set here to the
            // local time rather than taken from the caller.
            var model = new ServerRunLog
            {
                CPUCount = dalModel.CPUCount,
                CPURatio = dalModel.CPURatio,
                RAMRatio = dalModel.RAMRatio,
                RAMSize = dalModel.RAMSize,
                RunTime = dalModel.RunTime,
                ServerInfo_Id = dalModel.ServerInfoId,
                StartTime = dalModel.StartTime,
                CreateTime = DateTime.Now
            };

            db.ServerRunLog.Add(model);
            // SaveChanges assigns the generated Id. It is copied back together with CreateTime so
            // the caller can link disk entries to this log.
            var count = db.SaveChanges();
            dalModel.Id = model.Id;
            dalModel.CreateTime = model.CreateTime;
            return count;
        }

    }

}
