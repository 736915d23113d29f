/*
 * Checks that the server-info service's report reaches the hub with this machine's figures. The
 * test points the process-wide ConfigUtils at the shared HubStub, calls ServerBll.Add, and then
 * reads the next posted report from the stub.
 */
using GalbeNex.Business.DTO;
using GalbeNex.ServerInfo.Bll;
using GalbeNex.ServerInfo.Common;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using Xunit;

namespace Devices.Tests
{
    public class ServerInfoTests
    {
        [Fact]
        public void ReportReachesHubWithMachineFigures()
        {
            // Both settings must be set before Add, which posts with them.
            ConfigUtils.DesKey = HubStub.DesKey;
            ConfigUtils.BusinessAddress = new List<string> { HubStub.Instance.Address };
            // The hub's Add answers OK only when it could store the report.
            HubStub.Instance.On("ServerInfo/Server/Add", d => "{\"Status\":1,\"Msg\":\"\",\"Data\":null}");

            ServerBll.Instance.Add();

            // Next returns null if no report comes within 20 s.
            var report = JsonConvert.DeserializeObject<ServerInfoParamModel>(HubStub.Instance.Next("ServerInfo/Server/Add"));
            Assert.Equal(Environment.MachineName, report.Name);
            Assert.Equal(Environment.ProcessorCount, report.CPUCount);
            Assert.True(report.RAMSize > 0);
            Assert.InRange(report.RAMRatio, 0f, 100f);
            Assert.InRange(report.CPURatio, 0f, 100f);
            Assert.NotEmpty(report.DiskInfoList);
            // Each disk's used and unused sizes must add up exactly to its total.
            Assert.All(report.DiskInfoList, d => Assert.Equal(d.TotalSize, d.UsedSize + d.UnusedSize));
        }
    }
}
