/*
 * Runs an end-to-end check of the log server: a LogServer starts on a free loopback port, two
 * lines of different levels go in through the static LogWriteClient, and a connected LogClient
 * reads them back. A fresh key in each message limits the query to this test's lines, and polling
 * waits for the written lines before the level filter is checked.
 */
using GalbeNex.Logs.Cilent;
using GalbeNex.Logs.Common;
using GalbeNex.Logs.Controllers;
using GalbeNex.Logs.DTO;
using System;
using System.Collections.Generic;
using Xunit;

namespace Logs.Tests
{
    public class LogServerTests
    {
        public LogServerTests()
        {
            TestSupport.LoadModel();
        }

        [Fact]
        public void LineWrittenThroughLogWriteClientIsReadBackThroughLogClient()
        {
            int port = TestSupport.FreePort();
            // Set before the server is built; the LogClient below connects to this same port.
            ConfigUtils.Port = port;
            using (var server = new LogServer())
            {
                server.Start();
                string key = Guid.NewGuid().ToString("N");
                LogWriteClient.Host = "127.0.0.1:" + port;
                LogWriteClient.Write(LogType.Business, LogLevel.Info, "host-a", "127.0.0.1", "info " + key);
                LogWriteClient.Write(LogType.Business, LogLevel.Error, "host-a", "127.0.0.1", "error " + key);

                using (var client = new LogClient())
                {
                    Assert.True(client.Connect("127.0.0.1", port));
                    var param = new GetPageListParamModel
                    {
                        PageIndex = 1, PageSize = 10, Date = DateTime.Today, Keyword = key,
                        EndHour = 23, EndMinute = 59, EndSecond = 59,
                    };
                    // The lines can show up only after a delay, so the page is read again until
                    // both keyed lines are counted; a null page keeps the polling going.
                    PageDataModel<LogInfoModel> all = TestSupport.Poll(() => client.GetPageList(param), p => p != null && p.TotalCount == 2);
                    Assert.Equal(2, all.TotalCount);

                    // With LevelList narrowed to the Error value, only the second of the two keyed
                    // lines should match.
                    param.LevelList = new List<int> { LogLevel.Error.GetValue() };
                    PageDataModel<LogInfoModel> errors = client.GetPageList(param);
                    LogInfoModel line = Assert.Single(errors.Data);
                    Assert.Equal("error " + key, line.Msg);
                    Assert.Equal(LogType.Business.GetValue(), line.Type);
                    Assert.Equal("host-a", line.MachineName);
                }
            }
        }
    }
}
