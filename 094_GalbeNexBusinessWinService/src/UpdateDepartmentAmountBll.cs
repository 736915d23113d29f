/*
 * Resets department or user quotas once per configured period. Start queues one background loop
 * that waits five minutes, then runs Update every hour until Stop clears the isStart flag. Update
 * works out the current week, month or quarter window and calls ResetUserAmount when the last
 * recorded reset falls before that window.
 */
using GalbeNex.Business.Dal;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.Common;
using GalbeNex.Business.Enums;
using CSR.Logs;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace GalbeNex.Business.WinService
{
    public class UpdateDepartmentAmountBll
    {
        public static readonly UpdateDepartmentAmountBll Instance = new UpdateDepartmentAmountBll();

        /// <summary>
        /// Shared between Start, Stop and the worker loop. Stop only clears it, so the loop ends at
        /// its next check, which can be up to an hour later.
        /// </summary>
        private bool isStart;

        private UpdateDepartmentAmountBll()
        { }

        public void Start()
        {
            if (!isStart)
            {
                isStart = true;

                ThreadPool.QueueUserWorkItem(Exec);
            }
        }

        public void Stop()
        {
            isStart = false;
        }

        /// <summary>
        /// Returns the first stored last-reset date string, or an empty string when none is stored;
        /// the placeholder row is not saved here.
        /// </summary>
        public string GetLastUpdateDepartmentDate()
        {
            List<SysConfigDalModel> list = SysConfigDal.Instance.GetList((int)SysConfigType.DepartmentUpdateDate);

            if (list.Count == 0)
            {
                list.Add(new SysConfigDalModel()
                {
                    SysConfigType = (int)SysConfigType.DepartmentUpdateDate,
                    Key = string.Empty,
                    Value = string.Empty,
                });
            }

            return list[0].Value;
        }

        public void SetLastUpdateDepartmentDate(string val)
        {
            List<SysConfigDalModel> list = SysConfigDal.Instance.GetList((int)SysConfigType.DepartmentUpdateDate);

            if (list.Count == 0)
            {
                list.Add(new SysConfigDalModel()
                {
                    SysConfigType = (int)SysConfigType.DepartmentUpdateDate,
                    Key = string.Empty,
                    Value = val,
                });
            }

            list[0].Value = val;

            SysConfigDal.Instance.AddOrUpdate((int)SysConfigType.DepartmentUpdateDate, list);
        }

        private void Exec(object obj)
        {
            //等待服务启动稳定
            Thread.Sleep(1000 * 60 * 5);

            while (isStart)
            {
                try
                {
                    Update();
                }
                catch (Exception e)
                {
                    LogUtils.Error("【UpdateDepartmentAmount】", e);
                }

                //每小时扫描一次是否满足条件
                Thread.Sleep(1000 * 60 * 60);
            }
        }

        public void Update()
        {
            List<SysConfigDalModel> list = SysConfigDal.Instance.GetList((int)SysConfigType.DepartDepartResetPeriod);

            if (list.Count > 0)
            {
                // Nothing happens unless an IsOpen row has exactly "1". The PeriodType, BeginMonth
                // and SendDay rows must then exist and parse; a failure throws to Exec, which logs
                // it and retries next hour.
                SysConfigDalModel first = list.FirstOrDefault(s=>s.Key == "IsOpen");

                if (first != null && first.Value == "1")
                {
                    SysConfigDalModel periodTypeObj = list.FirstOrDefault(s=>s.Key == "PeriodType");
                    PeriodType periodType = (PeriodType)Enum.Parse(typeof(PeriodType), periodTypeObj.Value);
                    int beginMonth = int.Parse(list.FirstOrDefault(s => s.Key == "BeginMonth").Value);
                    int beginDay = int.Parse(list.FirstOrDefault(s => s.Key == "SendDay").Value);

                    //今天
                    DateTime now = DateTime.Now.Date;
                    DateTime last = now;
                    DateTime begin = now;
                    DateTime end = now;
                    string lastTimeStr = GetLastUpdateDepartmentDate();

                    switch (periodType)
                    {
                        case PeriodType.Week:
                            // Weekdays are numbered Monday 1 to Sunday 7. With SendDay 1 on a
                            // Wednesday (3), begin is today minus 2, the Monday, and end is the
                            // following Sunday. If SendDay is above today's number, begin lies
                            // ahead and no reset happens.
                            int num = Convert.ToInt32(now.DayOfWeek);
                            if (num == 0) num = 7;
                            begin = now.AddDays(-num + beginDay);
                            end = begin.AddDays(6);
                            break;
                        case PeriodType.Month:
                            // The window runs from SendDay of this month to the day before that
                            // day next month; for example, SendDay 5 on the 10th gives the 5th to
                            // the 4th. Before the 5th, begin lies ahead and nothing resets.
                            begin = new DateTime(now.Year, now.Month, beginDay);
                            end = begin.AddMonths(1).AddDays(-1);
                            break;
                        case PeriodType.Quarter:

                            // Starting from BeginMonth and SendDay of this year, the window steps
                            // forward three months at a time until it reaches today; BeginMonth 1
                            // and SendDay 1 in month 5 settle on months 4 to 6.
                            begin = new DateTime(now.Year, beginMonth, beginDay);
                            end = begin.AddMonths(3).AddDays(-1);

                            while (end < now)
                            {
                                begin = begin.AddMonths(3);
                                end = begin.AddMonths(3).AddDays(-1);
                            }
                    
                            break;
                    }

                    if (begin <= now && now <= end)
                    {
                        if (string.IsNullOrEmpty(lastTimeStr))
                        {
                            ResetUserAmount(begin, end);
                        }
                        else if (DateTime.TryParse(lastTimeStr, out last))
                        {
                            // The stored date is the start of the last reset window. After a reset
                            // it equals begin, so later hourly checks in the same window do
                            // nothing, until the next window's later begin triggers one new reset.
                            if (last < begin && last < now)
                            {
                                ResetUserAmount(begin, end);
                            }
                        }
                        else
                        {
                            LogUtils.Debug("【Update】更新配额失败，失败原因：上次更新日期格式不正确，上次更新日期：" + lastTimeStr);
                        }
                    }
                }
            }
        }

        public void ResetUserAmount(DateTime nowDate, DateTime endDate)
        {
            // Takes lock 5, with a timeout of the configured UpdateDepartmentAmountTimeout times
            // 60 and this instance's Id as owner. If the lock is not obtained, nothing is reset or
            // recorded, and Update tries again an hour later.
            var b = LockExecStatusDal.Instance.Lock(5
                , string.Empty
                , ConfigUtils.UpdateDepartmentAmountTimeout * 60
                , ConfigUtils.Id.ToString());

            if (b)
            {
                if (SysConfigDal.Instance.GetLimitedType() == 1)
                {
                    LogUtils.Debug("【更新部门配额】begin: " + nowDate.ToString("yyyy/MM/dd"));
                    DepartmentResetDal.Instance.ResetDepartmentLimits(endDate);
                }
                else
                {
                    LogUtils.Debug("【更新用户配额】begin: " + nowDate.ToString("yyyy/MM/dd"));
                    UserResetDal.Instance.ResetUserAmount(endDate);
                }

                // Records the window start, not today, because that is the value the check in
                // Update compares against.
                SetLastUpdateDepartmentDate(nowDate.ToString("yyyy/MM/dd"));

                LogUtils.Debug("【统计表报】end: " + nowDate.ToString("yyyy/MM/dd"));
                LockExecStatusDal.Instance.Release(5, string.Empty);
            }
        }
    }
}
