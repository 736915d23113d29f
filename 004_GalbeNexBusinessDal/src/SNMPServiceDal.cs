/*
 * Records SNMP printer readings and alerts, turns raw readings into per-printer settlement rows,
 * keeps the polling interval in system config, and uses a lock to decide which service instance
 * does the meter reading. Raw readings enter PrinterNetRead through UpdateMeterReadingData.
 * FirstMeterReading also seeds a first settlement row for printers that have none, the printers
 * GetNewPrinter lists. BeginMeterReadnigMonthly later writes one row per printer holding the
 * change since the previous settlement, and MeterReadingCheck decides whether a period boundary
 * has passed. SNMPServiceBackupCheck writes the lock and a config entry, and GetCurrentSNMPService
 * reads them back; every other method opens its own context through CreateDbContext.
 */
using CSR.Entity;
using CSR.Logs;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.Enums;
using GalbeNex.Business.Models;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace GalbeNex.Business.Dal
{
    public partial class SNMPServiceDal : BaseDal
    {
        /// <summary>
        /// Private, so the shown code creates only the shared Instance below.
        /// </summary>
        private SNMPServiceDal()
        {
        }

        public static readonly SNMPServiceDal Instance = new SNMPServiceDal();

        /// <summary>
        /// Uses the caller's context and does not commit, so the deletes belong to whatever
        /// transaction the caller holds. It returns the sum of rows removed from the three tables,
        /// for example 3 readings + 1 settlement + 2 warnings gives 6.
        /// </summary>
        public int DeleteNoUserData(int id, GalbeNexContext db)
        {
            // Table and column names come from db.GetColumn and the id is an int, so the three
            // statements run in this order: raw readings, settlement rows, then warnings for the
            // printer.
            int res = db.Database.ExecuteSqlCommand($"delete from {db.GetColumn("PrinterNetRead")} where {db.GetColumn("PrinterInfo_Id")} = {id}") + db.Database.ExecuteSqlCommand($"delete from {db.GetColumn("PrinterNetReadMonthData")} where {db.GetColumn("PrinterInfo_Id")} ={id}") + db.Database.ExecuteSqlCommand($"delete from {db.GetColumn("PrinterNetWarn")} where {db.GetColumn("PrinterInfo_Id")} = {id}");
            LogUtils.Debug("删除打印机网络抄表数据 ID：" + id, true);
            return res;
        }
        /// <summary>
        /// Adds one new PrinterNetWarn row per alert and changes no existing rows. WarnTime is the
        /// server clock at insert time, not a value taken from the alert.
        /// </summary>
        public void UpdatePrinterAlert(List<PrinterNetWarnDalModel> alerts)
        {
            using (GalbeNexContext db = this.CreateDbContext())
            {
                using (db.BeginTransaction())
                {
                    foreach (PrinterNetWarnDalModel alert in alerts)
                    {
                        db.PrinterNetWarn.Add(new PrinterNetWarn
                        {
                            NetWarnCode = alert.NetWarnCode,
                            NetWarnGroup = alert.NetWarnGroup,
                            NetWarnGroupIndex = alert.NetWarnGroupIndex,
                            NetWarnIndex = alert.NetWarnIndex,
                            NetWarnLevel = alert.NetWarnLevel,
                            NetWarnPosition = alert.NetWarnPosition,
                            NetWarnTraningLevel = alert.NetWarnTraningLevel,
                            PrinterInfo_Id = alert.PrinterInfo_Id,
                            WarnDescription = alert.WarnDescription,
                            WarnTime = DateTime.Now
                        });
                        // Each row is saved inside the open transaction, but none of them is
                        // committed until Commit after the loop. An exception partway leaves the
                        // batch uncommitted.
                        db.SaveChanges();
                    }

                    db.Commit();
                }
            }
        }

        /// <summary>
        /// Copies each reading model field by field into a new PrinterNetRead row. An empty list
        /// adds nothing but still commits.
        /// </summary>
        public void UpdateMeterReadingData(List<PrinterMeterReadingDataDalModel> data)
        {
            using (GalbeNexContext db = this.CreateDbContext())
            {
                using (db.BeginTransaction())
                {
                    foreach (var netRead in data)
                    {
                        db.PrinterNetRead.Add(new PrinterNetRead
                        {
                            CColor = netRead.colorC,
                            CopyAllColor = netRead.cAllColor,
                            CopyBlack = netRead.cBlackAndWhite,
                            CopyDoubleColor = netRead.cDoubleColor,
                            CopySingleColor = netRead.cSingleColor,
                            CopyTotal = netRead.cTotal,
                            KColor = netRead.colorK,
                            MColor = netRead.colorM,
                            PrintAllColor = netRead.pAllColor,
                            PrintBlack = netRead.pBlackAndWhite,
                            PrintDoubleColor = netRead.pDoubleColor,
                            PrinterInfo_Id = netRead.printerId,
                            PrintSingleColor = netRead.pSingleColor,
                            PrintTotal = netRead.pTotal,
                            ScanTotal = netRead.sTotal,
                            YColor = netRead.colorY,
                            ReadTime = DateTime.Parse(netRead.readingTime)
                        });
                        // readingTime is a string parsed with DateTime.Parse under the current
                        // culture. A value it can't parse throws FormatException before Commit is
                        // reached, so none of the batch is committed.
                        db.SaveChanges();
                    }
                    db.Commit();
                }
            }
        }
        /// <summary>
        /// Returns the SNMPServiceTimeSpan config value. If no row exists, it inserts one with
        /// "20", commits it and returns 20, so the first call also creates the setting.
        /// </summary>
        public int GetAlertTimeSpan()
        {
            using (GalbeNexContext db = this.CreateDbContext())
            {
                using (db.BeginTransaction())
                {
                    // SingleOrDefault throws if more than one row has this config type, and
                    // int.Parse below throws if Value is not numeric.
                    var s=db.SysConfig.Where(c => c.SysConfigType == (int)SysConfigType.SNMPServiceTimeSpan).SingleOrDefault();
                    if (s != null)
                    {
                        return int.Parse(s.Value);
                    }
                    else
                    {
                        db.SysConfig.Add(new SysConfig
                        {
                             SysConfigType=(int)SysConfigType.SNMPServiceTimeSpan,
                              Key=SysConfigType.SNMPServiceTimeSpan.ToString(),
                               Value="20"
                        });
                        db.SaveChanges();
                        db.Commit();
                        return 20;
                    }
                }
            }
        }
        /// <summary>
        /// Upserts the SNMPServiceTimeSpan value and returns true whenever no exception occurs. An
        /// existing row is loaded and changed in place, so SaveChanges issues an update; otherwise
        /// a new row is added with the same type and key that GetAlertTimeSpan looks up.
        /// </summary>
        public bool UpdateSNMPAlertTimeSpan(int seconds)
        {
            using (GalbeNexContext db = this.CreateDbContext())
            {
                using (db.BeginTransaction())
                {
                    var s = db.SysConfig.Where(c => c.SysConfigType == (int)SysConfigType.SNMPServiceTimeSpan).SingleOrDefault();
                    if (s != null)
                    {
                        s.Value = seconds.ToString();
                    }
                    else
                    {
                        db.SysConfig.Add(new SysConfig
                        {
                            SysConfigType =(int) SysConfigType.SNMPServiceTimeSpan,
                            Key = SysConfigType.SNMPServiceTimeSpan.ToString(),
                            Value = seconds.ToString()
                        });
                    }
                    db.SaveChanges();
                    db.Commit();
                    return true;
                }
            }
        }
        /// <summary>
        /// Resolves the main print service for printServiceId and tries to take the
        /// MeterReadingPrintService lock on it for serviceId. On success it records serviceId as
        /// the current reader, and GetCurrentSNMPService reads that record back. It returns false
        /// when the service is not found or the lock is not taken.
        /// </summary>
        public bool SNMPServiceBackupCheck(int printServiceId,int serviceId)
        {
            int result = 0;
            // Passed to Lock as its third argument. It stays 60 when there is no interval config,
            // otherwise it is the interval plus 40: "20" gives 60 and "30" gives 70.
            int timeSpan = 60;
            using (GalbeNexContext db = this.CreateDbContext())
            {
                using (db.BeginTransaction())
                {
                    var printService = db.PrintService.Find(printServiceId);
                    if (printService != null)
                    {
                        // A non-backup service keys the lock by its own Id, and a backup keys it
                        // by its MainId. So a main service and its backups all compete for the
                        // same lock key. MainId.Value throws if a backup has no MainId.
                        if (printService.IsBackup == 0)
                        {
                            result = printService.Id;
                        }
                        else
                        {
                            result = printService.MainId.Value;
                        }
                        var config=db.SysConfig.Where(s => s.SysConfigType == (int)SysConfigType.SNMPServiceTimeSpan).SingleOrDefault();
                        if (config !=null)
                        {
                            timeSpan = int.Parse(config.Value) + 40;
                        }
                    }
                }
            }
            // result is still 0 when the print service was not found, so no lock is attempted.
            if (result !=  0)
            {
                var flag=LockExecStatusDal.Instance.Lock((int)LockExecType.MeterReadingPrintService, result.ToString(),timeSpan,serviceId.ToString());
                if (flag)
                {
                    List<SysConfigDalModel> sysConfigs = new List<SysConfigDalModel>();
                    // The entry's key is the main service id and its value is the winning
                    // serviceId. GetCurrentSNMPService queries GetList with this same type and
                    // key.
                    SysConfigDalModel config = new SysConfigDalModel
                    {
                        Key = result.ToString(),
                        SysConfigType = (int)SysConfigType.MeterReadingPrintServiceBackup,
                        Value = serviceId.ToString()
                    };
                    sysConfigs.Add(config);
                    SysConfigDal.Instance.AddOrUpdate((int)SysConfigType.MeterReadingPrintServiceBackup, sysConfigs);
                }
                return flag;
            }
            return false;
        }

        /// <summary>
        /// Returns one page of settlement rows, newest Id first, limited to printers that are not
        /// deleted. TotalCount is counted before paging, so it covers every matching row.
        /// </summary>
        public PageDataDalModel<PrinterNetReadMonthDataDalModel> GetMeterReadingData(PageDataParamDalModel model)
        {
            PageDataDalModel<PrinterNetReadMonthDataDalModel> page = new PageDataDalModel<PrinterNetReadMonthDataDalModel>();
            page.PageIndex = model.PageIndex;
            page.PageSize = model.PageSize;
            using (GalbeNexContext db = this.CreateDbContext())
            {
                var view = from p in db.PrinterNetReadMonthData
                           join pr in db.PrinterInfo on p.PrinterInfo_Id equals pr.Id 
                           where pr.IsDelete==(int)DataStatus.Normal
                           orderby p.Id descending
                           select new PrinterNetReadMonthDataDalModel {
                               BlackAndWhiteCount=p.BlackAndWhiteCount,
                               BlackAndWhiteUserCount=p.BlackAndWhiteUserCount,
                               ColorCount=p.ColorCount,
                               ColorUserCount=p.ColorUserCount,
                               Id=p.Id,
                               LastBlackAndWhiteCount=p.LastBlackAndWhiteCount,
                               LastColorCount=p.LastColorCount,
                               LastReadTime=p.LastReadTime,
                               PrintBrand=p.PrintBrand,
                               PrinterInfo_Id=p.PrinterInfo_Id,
                               PrinterInfoAddress=p.PrinterInfoAddress,
                               PrinterInfoName=p.PrinterInfoName,
                               ReadTime=p.ReadTime,
                               ScanCount=p.ScanCount
                           };
                page.TotalCount = view.Count();
                if (model.PageIndex > 1)
                    view = view.Skip((model.PageIndex - 1) * model.PageSize);
                view = view.Take(model.PageSize);
                page.Data = view.ToList();
                // Oracle stores an empty string as NULL, so an empty address comes back null; it
                // is turned back into "" so callers see the same value on every database.
                if (db.DatabaseType == DatabaseType.Oracle)
                {
                    page.Data.ForEach(m => {
                        if (m.PrinterInfoAddress == null)
                            m.PrinterInfoAddress = "";
                    }
                    );
                }
            }
            return page;
        }

        /// <summary>
        /// Builds one settlement row for each non-deleted printer that has an address and at least
        /// one reading at or before the cutoff. The cutoff is the ReadTime of the printer's newest
        /// settlement row, or now if it has none. Each row pairs the newest reading (current) with
        /// the newest reading at or before the cutoff (baseline). All rows are saved together in
        /// one SaveChanges at the end, with no explicit transaction, and the method returns true.
        /// </summary>
        public bool BeginMeterReadnigMonthly(UserReportSetDalModel dal)
        {
            using (GalbeNexContext db = this.CreateDbContext())
            {
                List<PrinterNetReadMonthData> datas = new List<PrinterNetReadMonthData>();
                var view = from p in db.PrinterInfo
                           where p.IsDelete == (int)DataStatus.Normal
                           select new { Id = p.Id, Address = p.Address };
                // The per-printer queries run on a second context while the first one is still
                // streaming the printer query in the foreach.
                using (GalbeNexContext db2 = this.CreateDbContext())
                {
                    foreach (var printer in view)
                    {
                        if (string.IsNullOrEmpty(printer.Address))
                            continue;
                        // With no earlier settlement, the cutoff is now, so the baseline is
                        // usually the newest reading itself and every difference comes out as
                        // zero.
                        var last = DateTime.Now;
                        var lm = db2.PrinterNetReadMonthData.Where(p => p.PrinterInfo_Id == printer.Id);
                        if (lm.Count() > 0)
                        {
                            // "Previous settlement" means the row with the highest Id, not the one
                            // with the latest ReadTime.
                            var l = lm.OrderByDescending(p => p.Id).FirstOrDefault();
                            if (l != null)
                            {
                                last = l.ReadTime;
                            }
                        }
                        // Include loads PrinterInfo so address, name and brand can be copied from
                        // the baseline reading. If no reading exists at or before the cutoff, the
                        // printer gets no row this time.
                        var lessThanThisMonth = db2.PrinterNetRead.Include("PrinterInfo").Where(p => p.PrinterInfo_Id == printer.Id && p.ReadTime <= last).OrderByDescending(p => p.ReadTime).FirstOrDefault();
                        // Whenever lessThanThisMonth is found, this query also has a result, since
                        // it searches a superset of the same printer's readings.
                        var latestDate = db2.PrinterNetRead.Where(p => p.PrinterInfo_Id == printer.Id).OrderByDescending(p => p.ReadTime).FirstOrDefault();
                        if (lessThanThisMonth != null)
                        {
                            LogUtils.Debug($"打印机抄表结算：printerId：{printer.Id} 上次时间：{lessThanThisMonth.ReadTime.ToString()}", true);
                            // Black and white and colour are stored as totals for both readings,
                            // with the difference set just below. ScanCount is stored directly as
                            // a difference. Example: current CopyBlack 500 + PrintBlack 1500 =
                            // 2000, baseline 300 + 1200 = 1500, so BlackAndWhiteUserCount is 500.
                            PrinterNetReadMonthData itemData = new PrinterNetReadMonthData
                            {
                                PrinterInfo_Id = lessThanThisMonth.PrinterInfo_Id,
                                PrinterInfoAddress = lessThanThisMonth.PrinterInfo.Address,
                                PrinterInfoName = lessThanThisMonth.PrinterInfo.Name,
                                PrintBrand = lessThanThisMonth.PrinterInfo.PrinterBrand,
                                BlackAndWhiteCount = latestDate.CopyBlack + latestDate.PrintBlack,
                                LastBlackAndWhiteCount = lessThanThisMonth.CopyBlack + lessThanThisMonth.PrintBlack,
                                ColorCount = latestDate.CopySingleColor + latestDate.CopyDoubleColor + latestDate.CopyAllColor + latestDate.PrintSingleColor + latestDate.PrintDoubleColor + latestDate.PrintAllColor,
                                LastColorCount = lessThanThisMonth.CopySingleColor + lessThanThisMonth.CopyDoubleColor + lessThanThisMonth.CopyAllColor + lessThanThisMonth.PrintSingleColor + lessThanThisMonth.PrintDoubleColor + lessThanThisMonth.PrintAllColor,
                                LastReadTime = lessThanThisMonth.ReadTime,
                                ReadTime = latestDate.ReadTime,
                                ScanCount = latestDate.ScanTotal - lessThanThisMonth.ScanTotal
                            };
                            itemData.BlackAndWhiteUserCount = itemData.BlackAndWhiteCount - itemData.LastBlackAndWhiteCount;
                            itemData.ColorUserCount = itemData.ColorCount - itemData.LastColorCount;
                            datas.Add(itemData);
                        }
                    }
                }
                // The rows are added only after the loop, so an exception in any printer's step
                // saves nothing for any printer.
                db.PrinterNetReadMonthData.AddRange(datas);
                db.SaveChanges();
                return true;
            }
        }
        /// <summary>
        /// Decides whether a settlement is due for the report settings. It returns true when
        /// LastSendDate is empty or can't be parsed, false when today is not after the last send,
        /// and false for any PeriodType other than 0, 1 and 2.
        /// </summary>
        public bool MeterReadingCheck(UserReportSetDalModel dal)
        {
            if (string.IsNullOrEmpty(dal.LastSendDate))
            {
                return true;
            }
            else
            {
                DateTime beSend;
                if (DateTime.TryParse(dal.LastSendDate, out beSend))
                {
                    // now is today at midnight, while beSend keeps any time of day. A last send of
                    // today 08:00 therefore makes now <= beSend and returns false.
                    DateTime now = DateTime.Now.Date;
                    if (now <= beSend)
                    {
                        return false;
                    }
                    switch (dal.PeriodType)
                    {
                        // Weekly: SendDay 1 to 6 matches DayOfWeek directly and 7 is mapped to
                        // Sunday, which is 0.
                        case 1:
                            {
                                if ((int)now.DayOfWeek == (dal.SendDay == 7 ? 0 : dal.SendDay))
                                {
                                    if(now.Date>beSend)
                                    {
                                        return true;
                                    }
                                }
                                // Catch-up when the send day was missed. With a last send on
                                // Monday the 1st, the 8th is not later than the 8th, so the first
                                // day this branch returns true is the 9th.
                                beSend = beSend.AddDays(7);
                                if (now > beSend)
                                {
                                    return true;
                                }
                            }
                            break;
                        // Monthly: SendDay is a day of the month. Months shorter than SendDay
                        // never match it, and then only the catch-up test below can return true.
                        case 0:
                            {
                                if (now.Day == dal.SendDay)
                                {
                                    if (now.Date > beSend)
                                    {
                                        return true;
                                    }
                                }
                                // AddMonths clamps to the end of the shorter month, so a last send
                                // on 31 January gives 28 or 29 February.
                                beSend = beSend.AddMonths(1);
                                if (now > beSend)
                                {
                                    return true;
                                }
                            }
                            break;
                        case 2:
                            {
                                if (now.Day == dal.SendDay)
                                {
                                    // C# % keeps the sign, so months before BeginMonth still match
                                    // every third month. With BeginMonth 4, January gives -3 % 3 =
                                    // 0 and matches, while February gives -2 and does not.
                                    if ((now.Month - dal.BeginMonth) % 3 == 0)
                                    {
                                        if (now.Date > beSend)
                                        {
                                            return true;
                                        }
                                    }
                                }
                                // Quarterly catch-up: true once today is later than three months
                                // after the last send.
                                beSend = beSend.AddMonths(3);
                                if (now > beSend)
                                {
                                    return true;
                                }
                            }
                            break;
                    }
                }
                else
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Stores the raw readings first; UpdateMeterReadingData commits them in its own
        /// transaction. Then, for each non-deleted printer with no settlement row yet, it adds a
        /// starting row whose baseline counts are 0, so its user counts equal its totals and
        /// LastReadTime is left unset. A parse error in this second pass comes after the raw
        /// readings have already been committed.
        /// </summary>
        public void FirstMeterReading(List<PrinterMeterReadingDataDalModel> data)
        {
            this.UpdateMeterReadingData(data);
            using (GalbeNexContext db = this.CreateDbContext())
            {
                using (db.BeginTransaction())
                {
                    foreach (var netRead in data)
                    {
                        // Counted inside the same transaction after each save, so a printerId that
                        // appears twice in data is seeded only once.
                        var last = db.PrinterNetReadMonthData.Where(p => p.PrinterInfo_Id == netRead.printerId).Count();
                        if (last == 0)
                        {
                            var printer = db.PrinterInfo.Where(p => p.Id == netRead.printerId && p.IsDelete == (int)DataStatus.Normal).FirstOrDefault();
                            if (printer != null)
                            {
                                PrinterNetReadMonthData itemData = new PrinterNetReadMonthData
                                {
                                    PrinterInfo_Id = printer.Id,
                                    PrinterInfoAddress = printer.Address,
                                    PrinterInfoName = printer.Name,
                                    PrintBrand = printer.PrinterBrand,
                                    BlackAndWhiteCount = netRead.cBlackAndWhite + netRead.pBlackAndWhite,
                                    LastBlackAndWhiteCount = 0,
                                    ColorCount = netRead.cSingleColor + netRead.cDoubleColor + netRead.cAllColor + netRead.pSingleColor + netRead.pDoubleColor + netRead.pAllColor,
                                    LastColorCount = 0,
                                    ReadTime = DateTime.Parse(netRead.readingTime),
                                    ScanCount = netRead.sTotal
                                };
                                itemData.BlackAndWhiteUserCount = itemData.BlackAndWhiteCount - itemData.LastBlackAndWhiteCount;
                                itemData.ColorUserCount = itemData.ColorCount - itemData.LastColorCount;
                                db.PrinterNetReadMonthData.Add(itemData);
                                db.SaveChanges();
                            }
                        }
                    }
                    db.Commit();
                }
            }
        }
        /// <summary>
        /// Returns the service recorded by SNMPServiceBackupCheck as holding the reading lock for
        /// main service Id. It returns null when the lock is not held or no record exists. Only the
        /// first record is used, and int.Parse throws if its value is not numeric.
        /// </summary>
        public ServiceInfoDalModel GetCurrentSNMPService(int Id)
        {
            if ( LockExecStatusDal.Instance.IsLock((int)LockExecType.MeterReadingPrintService, Id.ToString()))
            {
                var configList=SysConfigDal.Instance.GetList((int)SysConfigType.MeterReadingPrintServiceBackup, Id.ToString());
                if (configList.Count > 0)
                {
                    int serviceId = int.Parse(configList[0].Value);
                    return ServiceInfoDal.Instance.Get(serviceId);
                }
            }
            return null;
        }

        /// <summary>
        /// Returns one page of a printer's warnings, newest Id first, with the same skip and take
        /// arithmetic as GetMeterReadingData.
        /// </summary>
        public PageDataDalModel<PrinterNetWarnDalModel> GetPrinterAlertData(int printerId,PageDataParamDalModel model)
        {
            PageDataDalModel<PrinterNetWarnDalModel> page = new PageDataDalModel<PrinterNetWarnDalModel>();
            using (GalbeNexContext db = this.CreateDbContext())
            {
                // Because view is typed IEnumerable, Count, Skip and Take run in memory, and each
                // enumeration fetches all of the printer's warnings from the database.
                IEnumerable<PrinterNetWarn> view = from p in db.PrinterNetWarn
                           where p.PrinterInfo_Id == printerId
                            orderby p.Id descending
                           select p;
                page.TotalCount = view.Count();
                if (model.PageIndex > 1)
                    view = view.Skip((model.PageIndex - 1) * model.PageSize);
                view = view.Take(model.PageSize);
                page.Data = new List<PrinterNetWarnDalModel>();
                foreach (var v in view)
                {
                    var dal = new PrinterNetWarnDalModel
                    {
                        NetWarnCode = v.NetWarnCode,
                        NetWarnGroup = v.NetWarnGroup,
                        NetWarnGroupIndex = v.NetWarnGroupIndex,
                        NetWarnIndex = v.NetWarnIndex,
                        NetWarnLevel = v.NetWarnLevel,
                        NetWarnPosition = v.NetWarnPosition,
                        NetWarnTraningLevel = v.NetWarnTraningLevel,
                        PrinterInfo_Id = v.PrinterInfo_Id,
                        WarnDescription = v.WarnDescription,
                        WarnTime = v.WarnTime
                    };
                    page.Data.Add(dal);
                }
            }
            return page;
        }
        /// <summary>
        /// Lists non-deleted printers with a non-empty address and no settlement row, which are the
        /// printers FirstMeterReading would seed. It issues one settlement query per printer.
        /// </summary>
        public List<int> GetNewPrinter()
        {
            List<int> ids = new List<int>();
            using (GalbeNexContext db = this.CreateDbContext())
            {
                var view = from p in db.PrinterInfo
                           where p.IsDelete == (int)DataStatus.Normal
                           select p;
                var list = view.ToList();
                foreach (var item in list)
                {
                    if (string.IsNullOrEmpty(item.Address))
                        continue;
                    var last = db.PrinterNetReadMonthData.Where(p => p.PrinterInfo_Id == item.Id).FirstOrDefault();
                    if (last == null)
                    {
                        ids.Add(item.Id);
                    }
                }
            }
            return ids;
        }
        /// <summary>
        /// Returns each non-deleted printer's settlement row with the highest Id, as the latest
        /// one. For example, a printer with rows 12 and 30 yields row 30.
        /// </summary>
        public List<PrinterNetReadMonthDataDalModel> GetCurrentMeterReadingingData()
        {
            using (GalbeNexContext db = this.CreateDbContext())
            {
                // The grouping finds only each printer's highest settlement Id; the join below
                // fetches the full rows for those Ids.
                var view = from p in db.PrinterNetReadMonthData
                           join pr in db.PrinterInfo on p.PrinterInfo_Id equals pr.Id
                           where pr.IsDelete == (int)DataStatus.Normal
                           group p by p.PrinterInfo_Id into t
                           select new { Key = t.Key, Id = t.Max(n => n.Id) };
                var list = (from r in db.PrinterNetReadMonthData
                            join p in view on r.Id equals p.Id
                            select new PrinterNetReadMonthDataDalModel
                            {
                                BlackAndWhiteCount = r.BlackAndWhiteCount,
                                BlackAndWhiteUserCount = r.BlackAndWhiteUserCount,
                                ColorCount = r.ColorCount,
                                ColorUserCount = r.ColorUserCount,
                                Id = r.Id,
                                LastBlackAndWhiteCount = r.LastBlackAndWhiteCount,
                                LastColorCount = r.LastColorCount,
                                LastReadTime = r.LastReadTime,
                                PrintBrand = r.PrintBrand,
                                PrinterInfo_Id = r.PrinterInfo_Id,
                                PrinterInfoAddress = r.PrinterInfoAddress,
                                PrinterInfoName = r.PrinterInfoName,
                                ReadTime = r.ReadTime,
                                ScanCount = r.ScanCount
                            }).ToList();
                // Same Oracle handling as in GetMeterReadingData: an address that came back null
                // is reported as "".
                if (db.DatabaseType == DatabaseType.Oracle)
                {
                    list.ForEach(m => {
                        if (m.PrinterInfoAddress == null)
                            m.PrinterInfoAddress = "";
                    }
                    );
                }
                return list;
            }
        }
    }
}
