/*
 * Provides a single shared data-access object for print servers, whose records join a PrintService
 * row with a ServiceInfo row that has the same Id. Reads go through GetList, which returns a
 * cached list from the "SystemData" cache database. On a miss, GetList loads the non-deleted
 * print-service rows and stores them back in the cache. The lookup methods then filter that list
 * in memory. Each write opens a context and a transaction, passes related rows to other DAL
 * singletons on that same context, commits, and then drops the cache entry so the next GetList
 * reloads from the database.
 */
using CSR.Cache;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.Enums;
using GalbeNex.Business.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GalbeNex.Business.Dal
{
	/// <summary>
	/// 打印服务数据访问层
	/// </summary>
	public class PrintServiceDal : BaseDal
	{
		/// <summary>
		/// 实例
		/// </summary>
		public static readonly PrintServiceDal Instance = new PrintServiceDal();

		#region 构造函数

		/// <summary>
		/// Private so that all callers share the static Instance.
		/// </summary>
		private PrintServiceDal()
		{

		}

		/// <summary>
		/// 删除打印服务器缓存
		/// </summary>
		internal void RemoveCache()
		{
			// RemoveCache, GetCache and SetCache must build the same db and key, or a stale list
			// would keep being served after writes.
			var db = GetCacheDb("SystemData");
			var key = GetCacheKey("SystemData", "PrintService");

			Cache.Remove(db, key);
		}

		//获取缓存
		private List<PrintServiceDalModel> GetCache()
		{
			var db = GetCacheDb("SystemData");
			var key = GetCacheKey("SystemData", "PrintService");

			return Cache.Get<List<PrintServiceDalModel>>(db, key);
		}

		//设置缓存
		private void SetCache(List<PrintServiceDalModel> list)
		{
			// Null is never written, so the entry stays absent and the next read queries the
			// database again.
			if (list == null) {
				return;
			}

			var db = GetCacheDb("SystemData");
			var key = GetCacheKey("SystemData", "PrintService");

			Cache.Set(db, key, list);
		}
		#endregion

		/// <summary>
		/// 获取列表
		/// </summary>
		/// <returns></returns>
		public List<PrintServiceDalModel> GetList()
		{
			// Only null counts as a cache miss. An empty list from the database is still cached,
			// because SetCache skips only null, so having zero servers does not cause a query on
			// every call.
			var list = GetCache();
			if (list == null) {
				using (var context = CreateDbContext()) {
					// The inner join on the shared Id keeps only servers whose ServiceInfo row is
					// not deleted and has the print-service type. Fields from both tables are
					// merged into one model.
					list = context.PrintService.Join(context.ServiceInfo, q => q.Id, info => info.Id, (q, info) => new { q, info })
                        .Where(h => h.info.IsDelete == (int)EnumDelete.No && h.info.ServiceType == (int)ServiceType.PrintService)
                        .Select(h => new PrintServiceDalModel {
						Id = h.q.Id,
						IsBackup = h.q.IsBackup,
						MainId = h.q.MainId,
						IsEnabledFilter = h.q.IsEnabledFilter,
						ListType = h.q.ListType,
						ListContentType = h.q.ListContentType,
						Key = h.info.Key,
						ServiceType = h.info.ServiceType,
						Name = h.info.Name,
						MachineName = h.info.MachineName,
						Address = h.info.Address,
						Port = h.info.Port,
						SerialNumber = h.info.SerialNumber,
                        FtpPwd = h.q.FtpPwd
                    }).ToList();

					SetCache(list);
				}
			}

			return list;
		}

        /// <summary>
        /// 获取打印服务器详细信息
        /// </summary>
        /// <param name="id">打印服务器ID</param>
        /// <returns></returns>
        public PrintServiceDalModel Get(int id)
        {
            // Find returns null when no cached server has this id.
            return GetList().Find(q => q.Id == id);
        }

        /// <summary>
        /// 获取任意一台
        /// </summary>
        /// <returns></returns>
        public PrintServiceDalModel GetOne()
        {
            // Returns null on an empty list. The query applies no ordering, so which server comes
            // first depends on the order the database returned.
            return GetList().FirstOrDefault();
        }

        /// <summary>
        /// 获取打印服务器ID
        /// </summary>
        /// <param name="ip">打印服务器IP</param>
        /// <returns></returns>
        public int GetPrinterServerId(string ip)
        {
            // Compares Address as an exact string. If several servers share an address, the first
            // one in the list wins.
            var model = GetList().Find(q => q.Address == ip);
            var id = 0;
            if (model != null)
            {
                id = model.Id;
            }
                
            // 0 signals that no server has this address.
            return id;
        }


		/// <summary>
		/// 通过服务器ID获取备份列表
		/// </summary>
		/// <param name="id">打印服务器ID</param>
		/// <returns></returns>
		public List<PrintServiceDalModel> GetBackupList(int id)
		{
			// Returns the backups whose MainId points at this server, or an empty list if there
			// are none.
			return GetList().FindAll(q => q.MainId == id);
		}

        /// <summary>
        /// 更新监控类型
        /// </summary>
        /// <returns>返回影响行数</returns>
        public int UpdateWatchListType(PrintServiceDalModel dalModel,List<int> list)
        {
            var result = 0;
            using (var context = CreateDbContext())
            {
                // Turns change detection on so that the property edits below are found by
                // SaveChanges.
                context.Configuration.AutoDetectChangesEnabled = true;
                using (context.BeginTransaction())
                {
                    var mainInfo = context.PrintService.Where(q => q.Id == dalModel.Id).FirstOrDefault();
                    if (mainInfo == null)
                    {
                        return result;
                    }

                    // Settings for a backup are written to its main server instead, so a backup
                    // and its main share one configuration. For example, backup 7 with MainId 3
                    // updates server 3.
                    if (mainInfo.IsBackup == (int)PrintServiceBackup.IsBackup && mainInfo.MainId.HasValue)
                    {
                        mainInfo = context.PrintService.Where(q => q.Id == mainInfo.MainId.Value).FirstOrDefault();
                    }

                    // Handles a backup whose MainId matches no row.
                    if (mainInfo == null)
                    {
                        return result;
                    }

                    //设置监控类型
                    mainInfo.ListContentType = dalModel.ListContentType;
                    mainInfo.ListType = dalModel.ListType;

                    // PrinterInfoDal is called only when the filter flag actually changes, and it
                    // pushes the new value to that server's printers inside the same context.
                    if (mainInfo.IsEnabledFilter != dalModel.IsEnabledFilter)
                    {
                        mainInfo.IsEnabledFilter = dalModel.IsEnabledFilter;
                        PrinterInfoDal.Instance.UpdateEnabledFilter(mainInfo.Id, mainInfo.IsEnabledFilter, context);
                    }

                    // result counts only the rows saved here. The watch-list update that follows
                    // is not added to it.
                    result += context.SaveChanges();

                    //监控信息
                    PrinterWatchListDal.Instance.Update(ListSourceType.PrintService.GetValue(), mainInfo.Id, mainInfo.ListContentType, list, context);
                    // Committing after the watch-list update keeps both changes in one
                    // transaction.
                    context.Commit();

                    // The cache is cleared after the commit so the next read reloads the new
                    // settings.
                    RemoveCache();
                }
            }

            return result;
        }

		/// <summary>
		/// 添加或更新
		/// </summary>
		/// <param name="dalModel"></param>
		/// <returns></returns>
		public int AddOrUpdate(PrintServiceDalModel dalModel)
		{
			var result = 0;
			using (var context = CreateDbContext()) {
				context.Configuration.AutoDetectChangesEnabled = true;
				using (context.BeginTransaction()) {
					//通用服务器配置添加
					result += ServiceInfoDal.Instance.AddOrUpdate(dalModel, context);

					// ServiceInfo is added or updated first. An existing PrintService row is not
					// changed here, so for a known id only the ServiceInfo changes are saved.
					var model = context.PrintService.Where(q => q.Id == dalModel.Id).FirstOrDefault();
					if (model == null) {
						// A new server always starts as a main server, with no MainId and
						// NotBackup.
						model = new PrintService {
							Id = dalModel.Id,
							MainId = null,//默认ID
							IsBackup = (int)PrintServiceBackup.NotBackup,//主机
                            IsEnabledFilter = dalModel.IsEnabledFilter,
                            ListType = dalModel.ListType,
                            ListContentType = dalModel.ListContentType,
                            FtpPwd = "FTP_DEFAULT_PASSWORD"
                        };

						context.PrintService.Add(model);

						//添加监控配置
						PrintMonitorConfigDal.Instance.Init(model.Id,context);
					}

					// The cache is dropped only if at least one row changed.
					result += context.SaveChanges();
					context.Commit();

					//设定成功
					if (result > 0) {
						RemoveCache();
					}
				}
			}

			return result;
		}
		/// <summary>
		/// 更改
		/// </summary>
		/// <param name="dalModel"></param>
		/// <returns></returns>
		public int Update(PrintServiceDalModel dalModel)
		{
			var result = 0;
			using (var context = CreateDbContext()) {
				context.Configuration.AutoDetectChangesEnabled = true;
				using (context.BeginTransaction()) {
					//判断有效性，被依赖用户不能否则不能绑定
					var model = context.PrintService
						.Join(context.ServiceInfo, p => p.Id, s => s.Id, (p, s) => new { p, s })
						.Where(h => h.s.IsDelete == (int)EnumDelete.No)
						.Select(h => h.p);

					// When MainId is greater than 0, the call returns 0 in three cases: the target
					// main is not among the non-deleted servers, this server already has backups,
					// or non-deleted printers are bound to it. For example, making server 5 a
					// backup of 3 fails if server 8 has MainId 5. When MainId is null or not
					// positive, all of these checks are skipped.
					if ((dalModel.MainId > 0 && model.Where(p => p.Id == dalModel.MainId).Count() <= 0) ||
						(dalModel.MainId > 0 && (model.Where(p => p.MainId == dalModel.Id).Count() != 0 || 
                        context.PrinterInfo.Where(p => p.PrintService_Id == dalModel.Id && p.IsDelete == (int)EnumDelete.No).Count() != 0))) {
                        return 0;
					}
					
					var 打印服务器信息 = context.PrintService.Where(q => q.Id == dalModel.Id).FirstOrDefault();
					// If no row exists for this id, nothing is saved and 0 is returned.
					if (打印服务器信息 != null) {
                        result += ServiceInfoDal.Instance.UpdateName(dalModel.Id,dalModel.Name,context);
                        打印服务器信息.MainId = dalModel.MainId;
                        // IsBackup is derived from MainId. MainId 3 gives IsBackup, while null or
                        // a value of 0 or less gives NotBackup.
                        打印服务器信息.IsBackup = dalModel.MainId > 0 ? (int)PrintServiceBackup.IsBackup : (int)PrintServiceBackup.NotBackup;
						打印服务器信息.FtpPwd = dalModel.FtpPwd;
						result += context.SaveChanges();
						context.Commit();

						//设定成功
						if (result > 0) {
							RemoveCache();
						}
					}
				}
			}

			return result;
		}

		/// <summary>
		/// 删除
		/// </summary>
		/// <param name="id">打印服务器ID</param>
		/// <returns></returns>
		public bool Delete(int id)
		{
			var result = false;
			using (var context = CreateDbContext()) {
				using (context.BeginTransaction()) {
					//删除打印服务绑定的打印机
					PrinterInfoDal.Instance.DeletePrintService(id, context);

					var ids = context.PrintService.Where(q => (q.Id == id || q.MainId == id) && q.ServiceInfo.IsDelete == (int)EnumDelete.No).Select(q => q.Id).ToList();
					ServiceInfoDal.Instance.Delete(ids, context);
					context.Commit();

					RemoveCache();
					result = true;
				}
			}

			return result;
		}

        /// <summary>
        /// 获取打印服务器总数
        /// </summary>
        /// <returns></returns>
        public int GetCount()
        {
            int result = 0;
            using (var context = CreateDbContext())
            {
                // Counts distinct SerialNumber values, so servers that share a serial number count
                // once. Unlike the lookups above, this reads the database directly and not the
                // cache.
                result = context.ServiceInfo.Where(q=>q.IsDelete==(int)EnumDelete.No&&q.ServiceType==(int)ServiceType.PrintService).Select(q=>q.SerialNumber).Distinct().Count();
            }
            return result;
        }

    }
}
