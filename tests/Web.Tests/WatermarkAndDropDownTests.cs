using System.Linq;
using GalbeNex.Business.DTO;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Web.Tests
{
    /// <summary>What the portal's watermark and drop-down pages get through 077/031 and the 084 view models.</summary>
    public class WatermarkAndDropDownTests
    {
        /// <summary>
        /// Escapes twice, so one decode still leaves it escaped: { becomes %7B, then %257B, because
        /// % itself escapes to %25.
        /// </summary>
        private static string Key(string json)
        {
            // The page sends the JSON URL-encoded; 077 decodes the form value once more.
            return "Key=" + System.Uri.EscapeDataString(System.Uri.EscapeDataString(json));
        }

        [Fact]
        public void WatermarkSettingsAndWatchListRoundTrip()
        {
            using (var hub = new HubStandIn())
            using (var site = new WebSite(hub.Port))
            {
                hub.Methods.AddRange(new[] { "WaterMark/SetTextWatermark", "WaterMark/GetWaterMark", "WaterMark/SetImageWatermark", "WaterMark/UpdatePrintServiceWatchList", "WaterMark/GetWaterMarkWatchList" });
                site.Post("User/Login", site.LoginForm("admin", "123456"));

                // Only IsOpen is checked on the hub side; Position 3 and Angle 45 are then read
                // back from the site to show the values round-trip.
                Assert.Equal("true", site.Post("WaterMark/SetTextWatermark", Key("{\"IsOpen\":true,\"Position\":3,\"Angle\":45,\"FontSize\":20,\"Transparent\":40,\"IsTop\":true,\"Text\":\"x\"}")));
                Assert.True(hub.TextWatermark.IsOpen);
                var text = JObject.Parse(site.Post("WaterMark/GetWaterMark", "wType=-1"));
                Assert.Equal(3, (int)text["Position"]);
                Assert.Equal(45, (int)text["Angle"]);

                site.Post("WaterMark/GetWaterMark", "wType=1"); // the page load the image form needs first
                Assert.Equal("true", site.Post("WaterMark/SetImageWatermark", Key("{\"IsOpen\":true,\"Position\":2,\"Zoom\":80,\"Transparent\":60}")));
                var image = JObject.Parse(site.Post("WaterMark/GetWaterMark", "wType=1"));
                Assert.True((bool)image["IsOpen"]);
                Assert.Equal(60, (int)image["Transparent"]);
                Assert.Equal(80, (int)image["Zoom"]);

                // Unlike Key above, this Key is escaped once; the id array and content type must
                // reach the hub exactly as sent.
                Assert.Equal("true", site.Post("WaterMark/UpdatePrintServiceWatchList", "Key=" + System.Uri.EscapeDataString("{\"ListContentType\":1,\"WatchListType\":0,\"ListContentId\":[2,3]}")));
                Assert.Equal(new[] { 2, 3 }, hub.WatchList.ListContentId);
                Assert.Equal(1, hub.WatchList.ListContentType);
                // The names are set on the hub here, after the update, so the read below is
                // expected to return these two entries in this order.
                hub.WatchList.list = new System.Collections.Generic.List<IdNameModel> { new IdNameModel { Id = 2, Name = "User1(u1)" }, new IdNameModel { Id = 3, Name = "User2(u2)" } };
                var list = JObject.Parse(site.Post("WaterMark/GetWaterMarkWatchList", ""));
                Assert.Equal(new[] { "User1(u1)", "User2(u2)" }, list["list"].Select(u => (string)u["Name"]));
            }
        }

        [Fact]
        public void SystemPermissionSettingsReachTheHub()
        {
            using (var hub = new HubStandIn())
            using (var site = new WebSite(hub.Port))
            {
                hub.Methods.Add("SysManager/UpdateDefaultAuth");
                site.Post("User/Login", site.LoginForm("admin", "123456"));
                // Each permission gets a different value, 2 1 3 4 5, so any two fields swapped on
                // the way to the hub fail the comparison below.
                Assert.Equal("true", site.Post("SysManager/UpdateDefaultAuth", "data=" + System.Uri.EscapeDataString("{\"PrintAuth\":2,\"ColorAuth\":1,\"CopyAuth\":3,\"CCopyAuth\":4,\"ScanAuth\":5}")));
                Assert.Equal(new[] { 2, 1, 3, 4, 5 }, new[] { hub.Accredit.PrintAuth, hub.Accredit.ColorAuth, hub.Accredit.CopyAuth, hub.Accredit.CCopyAuth, hub.Accredit.ScanAuth });
            }
        }

        [Fact]
        public void AuditAndLogDropDownsListEachCodeOnce()
        {
            using (var hub = new HubStandIn())
            using (var site = new WebSite(hub.Port))
            {
                hub.Methods.AddRange(new[] { "AuditManage/GetDropBox", "ActionLog/GetDropList" });
                site.Post("User/Login", site.LoginForm("admin", "123456"));

                var status = (JObject)JObject.Parse(site.Post("AuditManage/GetDropBox", ""))["documentStatus"];
                Assert.Equal("待打印", (string)status["8"]);
                // Compares the property count with the number of distinct labels, so two codes
                // sharing a label fail: 10 codes with 9 distinct labels gives 10 against 9.
                Assert.Equal(status.Count, status.Properties().Select(p => (string)p.Value).Distinct().Count());
                var box = JObject.Parse(site.Post("AuditManage/GetDropBox", ""));
                Assert.Equal(new[] { "1", "2", "3", "5", "6" }, box["jobTypes"].Select(t => (string)t["Value"])); // Fax left out
                Assert.Equal(new[] { "黑白", "彩色" }, box["ColorTypes"].Select(t => (string)t["Text"]));
                Assert.Equal(new[] { "1", "2" }, box["SimpleDuplexTypes"].Select(t => (string)t["Value"])); // short and long edge

                var types = JObject.Parse(site.Post("ActionLog/GetDropList", ""))["OperationLogTypes"].Select(t => (string)t["Value"]).ToList();
                // The same uniqueness check for the log types, applied to the code values rather
                // than the labels.
                Assert.Equal(types.Count, types.Distinct().Count());
                Assert.Contains("69", types); // ExportUser, as 031 UserBll writes it
            }
        }
    }
}
