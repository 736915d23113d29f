using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Xml;
using DRADEVIO.OpenAPISDK.DeviceStandIn;
using Xunit;

namespace SdkServer.Tests
{
    [Collection("SdkServer")]
    public class PullPrintTests
    {
        private readonly AuthFixture fx;

        public PullPrintTests(AuthFixture fx)
        {
            this.fx = fx;
        }

        /// <summary>
        /// The panel of the stand-in device: alice swipes her card, opens the held-job list, starts her
        /// job; 088 releases it on the hub and shows it on the status screen until the device reports it
        /// complete, and the list no longer holds it.
        /// </summary>
        [Fact]
        public void HeldJobOfLoggedInUserIsReleased()
        {
            var authPanel = new StandInPanel(fx.AuthPort);
            XmlElement login = authPanel.Send("UserAuthenticate", "<CardType>IcCard</CardType><AuthenticationData>"
                + Convert.ToBase64String(new byte[] { 0x12, 0x34, 0x56, 0x78 })
                + "</AuthenticationData><AuthenticationScreen><ScreenID>AUTHSCREEN</ScreenID></AuthenticationScreen>");
            Assert.Equal("True", login["Result"].InnerText);

            var panel = new StandInPanel(fx.PrintPort);
            const string listRequest = "<ScreenID>CurrentPrtO</ScreenID><StartIndex>0</StartIndex><Length>10</Length>";
            XmlElement list = panel.Send("PrintObjectScreenItemsRequest", listRequest);
            Assert.Equal("1", list["TotalLength"].InnerText);
            XmlElement job = list["PrintObjects"]["Item"];
            Assert.Equal("301_0", job["ID"].InnerText);
            Assert.Equal("report.pdf", job["Name"].InnerText);

            XmlElement started = panel.StartJob("301_0");
            Assert.True(started.LocalName == "JobStartResult", started.OuterXml);
            Assert.Equal("True", started["Result"].InnerText);

            // The device polls the server status screen while the job is sent.
            XmlElement status = null;
            var clock = Stopwatch.StartNew();
            while (clock.Elapsed < TimeSpan.FromSeconds(15))
            {
                status = panel.Send("ServerStatusScreenItemsRequest", "");
                if (status["PollingEnd"].InnerText == "False") break;
                Thread.Sleep(100);
            }
            Assert.Equal("False", status["PollingEnd"].InnerText);
            Assert.Contains("report.pdf", status["Text"].InnerText);
            lock (fx.Hub.Calls)
                Assert.Contains(fx.Hub.Calls, c => c.Key == "PrintSdk/Document/Print"
                    && c.Value.Contains("\"UserId\":12") && c.Value.Contains("\"PrinterInfoId\":5") && c.Value.Contains("[301]"));

            panel.ReportJobStatus(301, "Complete");
            Assert.Equal("True", panel.Send("ServerStatusScreenItemsRequest", "")["PollingEnd"].InnerText);
            Assert.Equal("0", panel.Send("PrintObjectScreenItemsRequest", listRequest)["TotalLength"].InnerText);
        }

        /// <summary>The device asks for a selection list's items: the server answers (an empty list), not a fault.</summary>
        [Fact]
        public void SelectionListIsAnswered()
        {
            XmlElement reply = new StandInPanel(fx.PrintPort).Send("SelectionListItemsRequest", "<ControlID>CTRL1</ControlID>");
            Assert.True(reply.LocalName != "Fault", reply.OuterXml);
            Assert.Equal("True", reply["Result"].InnerText);
        }
    }
}
