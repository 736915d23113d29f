/*
 * Reads and writes server records, keeping deleted servers as rows flagged by IsDelete rather than
 * removing them. Each public method opens its own context. AddOrUpdate runs the private Update and
 * then Add inside one transaction: it matches a server by SerialNumber and inserts a new row when
 * nothing was saved. Read methods project entities into ServerInfoDalModel. GetPageList also hides
 * servers whose UpdateTime is older than a caller-given timeout. Callers use the shared Instance
 * because the constructor is private.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using CSR.Common;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.Enums;
using GalbeNex.Business.Models;

namespace GalbeNex.Business.Dal
{
    /// <summary>
    /// 设备管理Dal层
    /// </summary>
    public class ServerInfoDal : BaseDal
    {
        //由于构造方法被设计成单例模式，所以将其私有化，以阻止其它类类型的对象进行调用。
        private ServerInfoDal()
        {
        }

        /// <summary>
        /// 提供了一个全局访问点，与构造方法配合使其设计成单例模式。
        /// </summary>
        public static readonly ServerInfoDal Instance = new ServerInfoDal();

        /// <summary>
        /// 根据Id查找对象
        /// </summary>
        /// <param name="id">Id</param>
        /// <returns>对象</returns>
        public ServerInfoDalModel Get(int id)
        {
            ServerInfoDalModel dalModel = null;
            using (var db = CreateDbContext())
            {
                // Soft-deleted rows are excluded, so a deleted id returns null just like a missing
                // one. FirstOrDefault runs the query before the context is disposed.
                dalModel = db.ServerInfo.Where(q => q.Id == id && q.IsDelete == (int)DataStatus.Normal)
                    .Select(q => new ServerInfoDalModel
                    {
                        Id = q.Id,
                        Address = q.Address,
                        CPUCount = q.CPUCount,
                        CPURatio = q.CPURatio,
                        DiskInfo = q.DiskInfo,
                        Name = q.Name,
                        RAMRatio = q.RAMRatio,
                        RAMSize = q.RAMSize,
                        RunTime = q.RunTime,
                        StartTime = q.StartTime,
                        UpdateTime = q.UpdateTime,
                        SerialNumber = q.SerialNumber
                    }).FirstOrDefault();
            }
            return dalModel;
        }

        /// <summary>
        /// 添加对象
        /// </summary>
        /// <param name="dalModel">dalModel</param>
        /// <param name="db">db</param>
        private int Add(ServerInfoDalModel dalModel, GalbeNexContext db)
        {
            // New rows always start live and are stamped with the current local time. The caller's
            // UpdateTime is ignored, and Id is left for the database to assign.
            var model = new ServerInfo
            {
                SerialNumber = dalModel.SerialNumber,
                Name = dalModel.Name,
                Address = dalModel.Address,
                CPUCount = dalModel.CPUCount,
                CPURatio = dalModel.CPURatio,
                DiskInfo = dalModel.DiskInfo,
                RAMRatio = dalModel.RAMRatio,
                RAMSize = dalModel.RAMSize,
                RunTime = dalModel.RunTime,
                StartTime = dalModel.StartTime,
                IsDelete = (int)DataStatus.Normal,
                UpdateTime = DateTime.Now
            };

            db.ServerInfo.Add(model);
            // SaveChanges fills model.Id with the generated key. It is then copied back so
            // AddOrUpdate can hand it to the run log model.
            var count = db.SaveChanges();
            dalModel.Id = model.Id;
            dalModel.UpdateTime = model.UpdateTime;
            // Returns the number of rows SaveChanges wrote.
            return count;
        }

        /// <summary>
        /// 更新对象
        /// </summary>
        /// <param name="dalModel">dalModel</param>
        /// <param name="db">db</param>
        private int Update(ServerInfoDalModel dalModel, GalbeNexContext db)
        {
            var count = 0;
            // Change tracking is switched on so SaveChanges on this shared context sees the
            // property edits below.
            db.Configuration.AutoDetectChangesEnabled = true;
            // The server is matched by SerialNumber among live rows, not by Id. The caller's Id is
            // therefore not needed and is overwritten after the save.
            var model = db.ServerInfo.Where(q => q.IsDelete == (int)DataStatus.Normal && q.SerialNumber == dalModel.SerialNumber).FirstOrDefault();
            if (model != null)
            {
                model.Name = dalModel.Name;
                model.Address = dalModel.Address;
                model.CPUCount = dalModel.CPUCount;
                model.CPURatio = dalModel.CPURatio;
                model.DiskInfo = dalModel.DiskInfo;
                model.RAMRatio = dalModel.RAMRatio;
                model.RAMSize = dalModel.RAMSize;
                model.RunTime = dalModel.RunTime;
                model.StartTime = dalModel.StartTime;
                // UpdateTime is the value GetPageList filters on. SerialNumber itself is never
                // changed here.
                model.UpdateTime = DateTime.Now;

                count = db.SaveChanges();
                dalModel.Id = model.Id;
                dalModel.UpdateTime = model.UpdateTime;
            }
            // Zero when no live row has the serial number, which tells AddOrUpdate to insert
            // instead.
            return count;
        }

        /// <summary>
        /// 添加或修改
        /// </summary>
        /// <param name="dalModel">dalModel</param>
        /// <param name="logModel">logModel</param>
        /// <param name="diskList">diskList</param>
        /// <returns></returns>
        public int AddOrUpdate(ServerInfoDalModel dalModel, ServerRunLogDalModel logModel, List<ServerDiskRunLogDalModel> diskList)
        {
            var count = 0;
            using (var db = CreateDbContext())
            using (db.BeginTransaction())
            {
                // Both steps share one context and transaction, and Commit is reached only if
                // neither threw.
                count = Update(dalModel, db);
                // When Update saved nothing, a new row is inserted and count becomes 1, whatever
                // Add itself returned.
                if (count == 0) { Add(dalModel, db); count++; }

                // Only link ids are set here: the server's Id goes into the log model, and the log
                // model's current Id goes into each disk entry. This method writes no log or disk
                // rows.
                logModel.ServerInfoId = dalModel.Id;
                diskList.ForEach(item => { item.ServerRunLogId = logModel.Id; });
                db.Commit();
            }
            return count;
        }

        /// <summary>
        /// 带分页的对象列表
        /// </summary>
        /// <param name="paramModel">paramModel</param>
        /// <returns>对象列表</returns>
        public PageDataDalModel<ServerInfoDalModel> GetPageList(ServerInfoPageParamDalModel paramModel, int timeout)
        {
            var pageDataModel = new PageDataDalModel<ServerInfoDalModel>();
            pageDataModel.PageIndex = paramModel.PageIndex;
            pageDataModel.PageSize = paramModel.PageSize;
            // timeout is in seconds. With 60 at 12:00:00, only servers updated after 11:59:00 are
            // listed, so servers that stopped reporting drop out.
            var time = DateTime.Now.AddSeconds(-timeout);
            using (var db = CreateDbContext())
            {
                var query = db.ServerInfo.Where(q => q.IsDelete == (int)DataStatus.Normal && q.UpdateTime > time)
                    .Select(q => new ServerInfoDalModel
                    {
                        Id = q.Id,
                        Address = q.Address,
                        CPUCount = q.CPUCount,
                        CPURatio = q.CPURatio,
                        DiskInfo = q.DiskInfo,
                        Name = q.Name,
                        RAMRatio = q.RAMRatio,
                        RAMSize = q.RAMSize,
                        RunTime = q.RunTime,
                        StartTime = q.StartTime,
                        UpdateTime = q.UpdateTime,
                        SerialNumber = q.SerialNumber
                    });
                // The Name and Address filters are substring matches and apply only when the value
                // is non-empty.
                if (!string.IsNullOrEmpty(paramModel.Name)) { query = query.Where(q => q.Name.Contains(paramModel.Name)); }
                if (!string.IsNullOrEmpty(paramModel.Address)) { query = query.Where(q => q.Address.Contains(paramModel.Address)); }

                // Counted before ordering and paging, so TotalCount is the full filtered total
                // rather than the page size.
                pageDataModel.TotalCount = query.Count();

                // OrderBy must be one of these exact property names. Any other value, including
                // null, sorts by Id ascending and ignores IsDesc. Every branch orders the query
                // because Entity Framework rejects Skip on an unordered query.
                switch (paramModel.OrderBy)
                {
                    case "Name": query = paramModel.IsDesc ? query.OrderByDescending(q => q.Name) : query.OrderBy(q => q.Name); break;
                    case "CPUCount": query = paramModel.IsDesc ? query.OrderByDescending(q => q.CPUCount) : query.OrderBy(q => q.CPUCount); break;
                    case "Address": query = paramModel.IsDesc ? query.OrderByDescending(q => q.Address) : query.OrderBy(q => q.Address); break;
                    case "CPURatio": query = paramModel.IsDesc ? query.OrderByDescending(q => q.CPURatio) : query.OrderBy(q => q.CPURatio); break;
                    case "RAMRatio": query = paramModel.IsDesc ? query.OrderByDescending(q => q.RAMRatio) : query.OrderBy(q => q.RAMRatio); break;
                    case "RAMSize": query = paramModel.IsDesc ? query.OrderByDescending(q => q.RAMSize) : query.OrderBy(q => q.RAMSize); break;
                    case "RunTime": query = paramModel.IsDesc ? query.OrderByDescending(q => q.RunTime) : query.OrderBy(q => q.RunTime); break;
                    case "StartTime": query = paramModel.IsDesc ? query.OrderByDescending(q => q.StartTime) : query.OrderBy(q => q.StartTime); break;
                    default: query = query.OrderBy(q => q.Id); break;
                }
                // Pages are 1-based: PageIndex 3 with PageSize 20 skips 40 rows and takes the next
                // 20. An index of 1 or less gives the first page.
                if (paramModel.PageIndex > 1) { query = query.Skip(((paramModel.PageIndex - 1) * paramModel.PageSize)); }
                query = query.Take(paramModel.PageSize);
                pageDataModel.Data = query.ToList();
            }
            return pageDataModel;
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="id">id</param>
        /// <returns></returns>
        public int Delete(int id)
        {
            var count = 0;
            using (var db = CreateDbContext())
            {
                // Soft delete by raw SQL: IsDelete is set to 1 only where it is 0, with table and
                // column names taken from db.GetColumn. A missing or already deleted id affects no
                // rows and returns 0.
                count = db.Database.ExecuteSqlCommand(
                    string.Format("update " + db.GetColumn("ServerInfo") + " set " + db.GetColumn("IsDelete") + "=1 where {1}={0} and " + db.GetColumn("IsDelete") + "=0", id, db.GetColumn("Id")));
            }
            return count;
        }

        /// <summary>
        /// 对象列表
        /// </summary>
        /// <returns>对象列表</returns>
        public List<ServerInfoDalModel> GetList()
        {
            List<ServerInfoDalModel> list = null;
            using (var db = CreateDbContext())
            {
                // Unlike GetPageList, this lists every live server with no UpdateTime cutoff and
                // no ordering.
                list = db.ServerInfo.Where(q => q.IsDelete == (int)DataStatus.Normal)
                    .Select(q => new ServerInfoDalModel
                    {
                        Id = q.Id,
                        Address = q.Address,
                        CPUCount = q.CPUCount,
                        CPURatio = q.CPURatio,
                        DiskInfo = q.DiskInfo,
                        Name = q.Name,
                        RAMRatio = q.RAMRatio,
                        RAMSize = q.RAMSize,
                        RunTime = q.RunTime,
                        StartTime = q.StartTime,
                        UpdateTime = q.UpdateTime,
                        SerialNumber = q.SerialNumber
                    }).ToList();
            }
            return list;
        }

    }

}
