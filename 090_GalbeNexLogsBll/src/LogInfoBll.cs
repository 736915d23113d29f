/*
 * Queues log entries in memory and writes them to the database in batches from a background
 * worker. It also exposes paging, the list of daily log files and the log level and retention
 * settings. Add filters entries by message and configured level, enqueues them under addLock and
 * calls Start, which queues the worker while isStart is false. The worker takes up to ten entries
 * at a time under the same lock and hands each batch to LogInfoDal. The settings methods read and
 * write ConfigUtils values.
 */
using CSR.Common;
using GalbeNex.Logs.Common;
using GalbeNex.Logs.DTO;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Web;

using DAL = GalbeNex.Logs.Dal;

namespace GalbeNex.Logs.Bll
{
    /// <summary>系统日志 BLL</summary>
    public class LogInfoBll : BaseBll
    {
        private LogInfoBll() { }
        /// <summary>单例</summary>
        public static readonly LogInfoBll Instance = new LogInfoBll();

        private static object addLock = new object();
        /// <summary>
        /// The queue accepts up to twice this count, 10000 entries; beyond that, new entries are
        /// dropped without notice.
        /// </summary>
        private const int MAX_QUEUE_COUNT = 5000;
        private static Queue<LogInfoModel> queue = new Queue<LogInfoModel>(MAX_QUEUE_COUNT);
        /// <summary>
        /// Set once the worker is queued; Start returns early while it is true.
        /// </summary>
        private static volatile bool isStart = false;
        /// <summary>新增日志</summary>
        public void Add(LogInfoModel m)
        {
            // Entries with no message or with a level below ConfigUtils.DbLogLevel are ignored.
            if (m != null && !string.IsNullOrEmpty(m.Msg) && m.Level >= ConfigUtils.DbLogLevel)
            {
                lock (addLock)
                {
                    if (queue.Count < MAX_QUEUE_COUNT * 2)
                    {
                        queue.Enqueue(m);
                        // Called while holding addLock, which keeps two adders from both queueing
                        // a worker.
                        Start();
                    }
                }
            }
        }
        /// <summary>开始</summary>
        private void Start()
        {
            if (isStart)
            {
                return;
            }
            isStart = true;
            ThreadPool.QueueUserWorkItem((o) =>
            {
                int index = 0;

                while (isStart)
                {
                    // Polls every 10 ms while the queue is empty.
                    if (queue.Count == 0)
                    {
                        Thread.Sleep(10);
                        continue;
                    }

                    while (isStart && queue.Count > 0)
                    {
                        index = 0;
                        // Entries are taken out under the lock, but the database write happens
                        // outside it so adders are not held up; 25 queued entries become batches
                        // of 10, 10 and 5.
                        List<LogInfoModel> list = new List<LogInfoModel>(10);
                        lock (addLock)
                        {
                            while (queue.Count > 0 && index < 10)
                            {
                                list.Add(queue.Dequeue());
                                index++;
                            }
                        }
                        // 批量添加日志
                        DAL.LogInfoDal.Instance.Add(list);
                    }
                }

                isStart = false;
            });
        }

        /// <summary>获取分页列表</summary>
        public PageDataModel<LogInfoModel> GetPageList(GetPageListParamModel param)
        {
            // Out-of-range paging values are corrected in place on the caller's param object: page
            // 1 and a page size of 15.
            if (param.PageIndex < 1)
            {
                param.PageIndex = 1;
            }
            if (param.PageSize < 1)
            {
                param.PageSize = 15;
            }
            return DAL.LogInfoDal.Instance.GetPageList(param);
        }

        /// <summary>获取日志时间列表</summary>
        public List<DateTime> GetDateList()
        {
            List<DateTime> list = new List<DateTime>();
            DirectoryInfo dir = new DirectoryInfo(ConfigUtils.GetDbFilePath());
            if (dir.Exists)
            {
                // Only top-level .db files whose names parse as dates are listed; any other .db
                // file is skipped.
                FileInfo[] files = dir.GetFiles("*.db", SearchOption.TopDirectoryOnly);
                if (files != null && files.Length > 0)
                {
                    DateTime d;
                    foreach (FileInfo f in files)
                    {
                        if (DateTime.TryParse(Path.GetFileNameWithoutExtension(f.FullName), out d))
                        {
                            list.Add(d);
                        }
                    }
                }
            }
            return list;
        }

        /// <summary>设置日志级别</summary>
        public bool SetLogLevel(int level)
        {
            bool result = false;
            // Accepts Info through Fatal, inclusive. Outside that range it returns false and
            // leaves the level unchanged.
            if (level >= LogLevel.Info.GetValue() && level <= LogLevel.Fatal.GetValue())
            {
                // The new level takes effect on the next Add, which compares each entry against
                // DbLogLevel.
                ConfigUtils.DbLogLevel = level;
                result = true;
            }
            return result;
        }

        /// <summary>获取日志级别</summary>
        public int GetLogLevel()
        {
            return ConfigUtils.DbLogLevel;
        }

        /// <summary>设置日志保留天数</summary>
        public bool SetLogDay(int logDay)
        {
            bool result = false;
            // Retention must be at least one day; zero or a negative value returns false and
            // changes nothing.
            if (logDay >= 1)
            {
                ConfigUtils.DbFileDay = logDay;
                result = true;
            }
            return result;
        }
        /// <summary>获取日志保留天数</summary>
        public int GetLogDay()
        {
            return ConfigUtils.DbFileDay;
        }
    }
}
