/*
 * Exercises the log store below the server. LogInfoBll filters lines by the stored minimum level,
 * and those lines become readable only after a delay. LogInfoDal writes each day's lines to a
 * database file named from the date, and ConfigUtils deletes day files past the retention count.
 * Each test puts a fresh GUID keyword in its messages so that queries see only its own lines, and
 * any process-wide ConfigUtils setting it changes is put back in a finally block.
 */
using GalbeNex.Logs.Bll;
using GalbeNex.Logs.Common;
using GalbeNex.Logs.Dal;
using GalbeNex.Logs.DTO;
using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace Logs.Tests
{
    public class LogStoreTests
    {
        public LogStoreTests()
        {
            TestSupport.LoadModel();
        }

        /// <summary>
        /// Builds one Web line at the given time and level; only time, level and message differ
        /// between the tests.
        /// </summary>
        private static LogInfoModel Line(DateTime time, LogLevel level, string msg)
        {
            return new LogInfoModel { Type = LogType.Web.GetValue(), Level = level.GetValue(), Time = time, MachineName = "m", Address = "127.0.0.1", Msg = msg };
        }

        /// <summary>
        /// First page of up to 10 lines for one day whose text matches key; the end bound of
        /// 23:59:59 takes in lines up to the end of that day.
        /// </summary>
        private static GetPageListParamModel Query(DateTime date, string key)
        {
            return new GetPageListParamModel { PageIndex = 1, PageSize = 10, Date = date, Keyword = key, EndHour = 23, EndMinute = 59, EndSecond = 59 };
        }

        [Fact]
        public void LinesBelowTheStoredLevelAreDropped()
        {
            // DbLogLevel is a process-wide static, so its old value is saved here and restored in
            // finally for the other tests.
            int old = ConfigUtils.DbLogLevel;
            try
            {
                // Only Info through Fatal can be set.
                Assert.False(LogInfoBll.Instance.SetLogLevel(LogLevel.Debug.GetValue()));
                // With Warn stored, the Info line below falls under the threshold and is not
                // stored, while the Error line passes.
                Assert.True(LogInfoBll.Instance.SetLogLevel(LogLevel.Warn.GetValue()));

                string key = Guid.NewGuid().ToString("N");
                LogInfoBll.Instance.Add(Line(DateTime.Now, LogLevel.Info, "info " + key));
                LogInfoBll.Instance.Add(Line(DateTime.Now, LogLevel.Error, "error " + key));

                // Add does not make the line readable at once: the query is repeated until the
                // keyed line shows up, and then exactly one line must be there.
                var page = TestSupport.Poll(() => LogInfoBll.Instance.GetPageList(Query(DateTime.Today, key)), p => p.TotalCount > 0);
                LogInfoModel line = Assert.Single(page.Data);
                Assert.Equal("error " + key, line.Msg);
            }
            finally
            {
                ConfigUtils.DbLogLevel = old;
            }
        }

        [Fact]
        public void EachDayIsStoredInItsOwnFile()
        {
            string key = Guid.NewGuid().ToString("N");
            // Yesterday at 23:59 and today at 00:01 are two minutes apart but fall on different
            // dates, so each line has to be filed by its own timestamp.
            DateTime yesterday = DateTime.Today.AddDays(-1).AddHours(23).AddMinutes(59);
            DateTime today = DateTime.Today.AddMinutes(1);

            // One Add call with both lines must report 2 written, even though they land in two
            // different day files.
            Assert.Equal(2, LogInfoDal.Instance.Add(new List<LogInfoModel> { Line(yesterday, LogLevel.Info, "a " + key), Line(today, LogLevel.Info, "b " + key) }));

            Assert.True(File.Exists(ConfigUtils.GetDbFile(yesterday.ToString("yyyy-MM-dd"))));
            // Querying yesterday's date finds only the "a" line, which shows the two days are kept
            // apart.
            Assert.Equal("a " + key, Assert.Single(LogInfoDal.Instance.GetPageList(Query(yesterday.Date, key)).Data).Msg);
            LogInfoModel b = Assert.Single(LogInfoDal.Instance.GetPageList(Query(today.Date, key)).Data);
            // The stored time must come back exactly as written.
            Assert.Equal(today, b.Time);
            // Today's date is listed now that a day file exists for it.
            Assert.Contains(DateTime.Today, LogInfoBll.Instance.GetDateList());
        }

        [Fact]
        public void DayFilesOlderThanTheRetentionAreDeleted()
        {
            // DbFileDay is process-wide; the old value is restored in finally.
            int old = ConfigUtils.DbFileDay;
            // With a retention of 3, the file for three days ago is expected to be deleted and the
            // file for two days ago to be kept.
            string expired = ConfigUtils.GetDbFile(DateTime.Today.AddDays(-3).ToString("yyyy-MM-dd"));
            string kept = ConfigUtils.GetDbFile(DateTime.Today.AddDays(-2).ToString("yyyy-MM-dd"));
            // The kept day may already hold real lines from other tests; only a file created here
            // is deleted afterwards.
            bool keptExisted = File.Exists(kept);
            try
            {
                // A retention of zero days is refused; 3 is accepted and read back by GetLogDay.
                Assert.False(LogInfoBll.Instance.SetLogDay(0));
                Assert.True(LogInfoBll.Instance.SetLogDay(3));
                Assert.Equal(3, LogInfoBll.Instance.GetLogDay());

                // An empty file is enough, because the test only checks which file names are still
                // there after the cleanup.
                File.WriteAllBytes(expired, new byte[0]);
                if (!keptExisted)
                {
                    File.WriteAllBytes(kept, new byte[0]);
                }
                ConfigUtils.DeleteLogDbFile();

                Assert.False(File.Exists(expired));
                Assert.True(File.Exists(kept));
            }
            finally
            {
                ConfigUtils.DbFileDay = old;
                if (!keptExisted)
                {
                    File.Delete(kept);
                }
            }
        }
    }
}
