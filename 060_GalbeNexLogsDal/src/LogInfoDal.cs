/*
 * Writes log records into per-day database files and reads them back as filtered, sorted pages.
 * The public Add splits records by calendar date and passes each day's group to the private Add,
 * which opens that day's context, inserts inside a transaction and copies each stored Id back onto
 * its model. GetPageList opens only the requested date's file, so it filters on time of day alone.
 */
using CSR.Entity;
using GalbeNex.Logs.DTO;
using GalbeNex.Logs.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GalbeNex.Logs.Dal
{
    public class LogInfoDal : BaseDal
    {
        private LogInfoDal()
        { }

        /// <summary>
        /// Callers share this one instance; it keeps no fields, and each call opens and disposes
        /// its own context.
        /// </summary>
        public static readonly LogInfoDal Instance = new LogInfoDal();

        /// <summary>
        /// Returns the sum of the save counts across all days; a null or empty list returns 0
        /// without opening any file.
        /// </summary>
        public int Add(List<LogInfoModel> list)
        {
            int count = 0;
            if (list != null && list.Count > 0)
            {
                // Records at 23:59 on one day and 00:01 the next fall into two groups and so go to
                // two database files.
                foreach (var item in list.GroupBy(q => q.Time.Date))
                {
                    count += this.Add(item.ToList(), item.Key);
                }
			}

			return count;
		}

		private int Add(List<LogInfoModel> list, DateTime date)
		{
			int count = 0;
			if (list != null && list.Count > 0)
			{
				using (LogContext db = this.CreateDb(date))
				{
					using (db.BeginTransaction())
					{
						foreach (var item in list.OrderBy(q => q.Time))
						{
							// Records with a null or empty message are skipped: they are not
							// stored, not counted and keep their existing Id.
							if (!string.IsNullOrEmpty(item.Msg))
							{
								LogInfo logInfo = new LogInfo
								{
									Type = item.Type,
									Level = item.Level,
									ThreadId = item.ThreadId,
									Year = item.Time.Year,
									Month = item.Time.Month,
									Day = item.Time.Day,
									Hour = item.Time.Hour,
									Minute = item.Time.Minute,
									Second = item.Time.Second,
									Millisecond = item.Time.Millisecond,
									MachineName = item.MachineName ?? "",
									Address = item.Address ?? "",
									Msg = item.Msg
								};

								db.LogInfo.Add(logInfo);
								// Each record is saved on its own so the Id on logInfo can be
								// copied back right after; count adds what each save reports.
								count += db.SaveChanges();

								item.Id = logInfo.Id;
							}
						}
						db.Commit();
					}
				}
			}

			return count;
		}

        /// <summary>
        /// Returns one page for a single date; when that date has no database file, Data is an
        /// empty list and TotalCount is left unset.
        /// </summary>
        public PageDataModel<LogInfoModel> GetPageList(GetPageListParamModel param)
        {
            PageDataModel<LogInfoModel> result = new PageDataModel<LogInfoModel>();
            result.PageIndex = param.PageIndex;
            result.PageSize = param.PageSize;

            if (this.ExistsDb(param.Date))
            {
                using (LogContext db = this.CreateDb(param.Date))
                {
                    // The begin bound is inclusive to the second and ignores milliseconds: with a
                    // begin of 10:30:15, both 10:30:15.900 and 11:00:00 pass, while 10:30:14 does
                    // not.
                    var query = db.LogInfo.Where(q =>
                        (q.Hour > param.BeginHour) ||
                        (q.Hour == param.BeginHour && q.Minute > param.BeginMinute) ||
                        (q.Hour == param.BeginHour && q.Minute == param.BeginMinute && q.Second >= param.BeginSecond));

                    // The end bound is also inclusive to the second, so an end of 12:00:00 still
                    // keeps 12:00:00.500; date fields are not checked because the file is chosen
                    // by date.
                    query = query.Where(q =>
                       (q.Hour < param.EndHour) ||
                       (q.Hour == param.EndHour && q.Minute < param.EndMinute) ||
                       (q.Hour == param.EndHour && q.Minute == param.EndMinute && q.Second <= param.EndSecond));

                    if (param.TypeList != null && param.TypeList.Count > 0)
                    {
                        query = query.Where(q => param.TypeList.Contains(q.Type));
                    }

                    if (param.LevelList != null && param.LevelList.Count > 0)
                    {
                        query = query.Where(q => param.LevelList.Contains(q.Level));
                    }

                    if (!string.IsNullOrEmpty(param.Keyword))
                    {
                        // A keyword matches as a substring of machine name, address or message;
                        // Add stores empty strings instead of null for the first two.
                        query = query.Where(q => q.MachineName.Contains(param.Keyword) || q.Address.Contains(param.Keyword) || q.Msg.Contains(param.Keyword));
                    }

                    // Counted after filtering but before sorting and paging, so TotalCount is the
                    // size of the whole filtered set.
                    result.TotalCount = query.Count();

                    switch (param.OrderBy)
                    {
                        case "Type":
                            query = param.IsDesc ? query.OrderByDescending(q => q.Type) : query.OrderBy(q => q.Type);
                            break;
                        case "Level":
                            query = param.IsDesc ? query.OrderByDescending(q => q.Level) : query.OrderBy(q => q.Level);
                            break;
                        case "ThreadId":
                            query = param.IsDesc ? query.OrderByDescending(q => q.ThreadId) : query.OrderBy(q => q.ThreadId);                            
                            break;
                        case "Time":
                            query = param.IsDesc ?
                                query.OrderByDescending(q => q.Hour).ThenByDescending(q => q.Minute).ThenByDescending(q => q.Second).ThenByDescending(q => q.Millisecond) :
                                query.OrderBy(q => q.Hour).ThenBy(q => q.Minute).ThenBy(q => q.Second).ThenBy(q => q.Millisecond);
                            break;
                        case "Id":
                            query = param.IsDesc ? query.OrderByDescending(q => q.Id) : query.OrderBy(q => q.Id);
                            break;
                        case "MachineName":
                            query = param.IsDesc ? query.OrderByDescending(q => q.MachineName) : query.OrderBy(q => q.MachineName);
                            break;
                        case "Address":
                            query = param.IsDesc ? query.OrderByDescending(q => q.Address) : query.OrderBy(q => q.Address);
                            break;
                        // An unknown or null OrderBy falls back to highest Id first and ignores
                        // IsDesc.
                        default:
                            query = query.OrderByDescending(q => q.Id);
                            break;
                    }

                    // Pages are 1-based and any index at or below 1 gives the first page; page 3
                    // with size 20 skips 40 rows and takes 20.
                    if (param.PageIndex > 1)
                    {
                        query = query.Skip((param.PageIndex - 1) * param.PageSize);
                    }
                    query = query.Take(param.PageSize);

                    List<LogInfo> list = query.ToList();
                    result.Data = new List<LogInfoModel>(list.Count);
                    foreach (var item in list)
                    {
                        result.Data.Add(new LogInfoModel
                        {
                            Id = item.Id,
                            Type = item.Type,
                            Level = item.Level,
                            ThreadId = item.ThreadId,
                            Time = new DateTime(item.Year, item.Month, item.Day, item.Hour, item.Minute, item.Second, item.Millisecond),
                            MachineName = item.MachineName,
                            Address = item.Address,
                            Msg = item.Msg
                        });
                    }
                }
            }

			if (result.Data == null)
			{
				result.Data = new List<LogInfoModel>(0);
			}

            return result;
        }
    }
}
