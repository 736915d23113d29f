using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using GalbeNex.Business.DTO;
using Newtonsoft.Json.Linq;
using Tests.Shared;
using Xunit;

namespace Web.Tests
{
    /// <summary>The portal's jobs through 077 as 072 registers them, against a hub stand-in.</summary>
    /// <summary>The portal starts as the README's start does: windir and an X display (PdfWatermark's TextRenderer).</summary>
    public class PortalTests : IClassFixture<XDisplayFixture>
    {
        [Fact]
        public void AdminLogsInAndOut()
        {
            using (var hub = new HubStandIn())
            using (var site = new WebSite(hub.Port))
            {
                // Post returns the response body as a string, which is parsed here as JSON.
                var login = JObject.Parse(site.Post("User/Login", site.LoginForm("admin", "123456")));
                Assert.Equal(2, (int)login["Status"]); // MsgStatus.Success
                Assert.Equal("admin", (string)login["Data"]["Account"]);
                // The hub got the password in clear text (decrypted from the page's RSA form), DES-encrypted on the wire.
                Assert.Contains(hub.Calls, c => c.Key == "Web/User/Login" && c.Value.Contains("\"Password\":\"123456\""));

                // The logged-in session answers Success. Logout then writes the logout log, which
                // reaches the hub with the data "1".
                Assert.Equal(2, (int)JObject.Parse(site.Post("User/GetUserInfo", ""))["Status"]);
                Assert.Equal(2, (int)JObject.Parse(site.Post("User/Logout", ""))["Status"]);
                Assert.Contains(hub.Calls, c => c.Key == "Web/User/AddLogoutLog" && c.Value == "1");
                // Logged out: the session no longer holds the user (UserLoginTimeout).
                Assert.Equal(8, (int)JObject.Parse(site.Post("User/GetUserInfo", ""))["Status"]);
            }
        }

        [Fact]
        public void EmptyPasswordIsRefused()
        {
            using (var hub = new HubStandIn())
            using (var site = new WebSite(hub.Port))
            {
                var login = JObject.Parse(site.Post("User/Login", site.LoginForm("admin", "")));
                Assert.Equal(3, (int)login["Status"]); // MsgStatus.Error: the hub refused, Login answers Error()
                // A refused login leaves no user in the session, so GetUserInfo answers 8, the
                // same as before any login.
                Assert.Equal(8, (int)JObject.Parse(site.Post("User/GetUserInfo", ""))["Status"]);
            }
        }

        [Fact]
        public void UsersAreAddedAndListedByPage()
        {
            using (var hub = new HubStandIn())
            using (var site = new WebSite(hub.Port))
            {
                site.Post("User/Login", site.LoginForm("admin", "123456"));
                for (int i = 1; i <= 3; i++)
                {
                    Assert.Equal("true", site.Post("User/AddUser", "UserCode=u" + i + "&UserName=User" + i + "&DepartmentId=1&RoleId=2"));
                }
                // With 3 users, page 2 of size 2 skips (2 − 1) × 2 = 2 entries and takes min(2, 3
                // − 2) = 1 entry, so only u3 comes back.
                string body = site.Post("User/GetUserPageData", "page=2&rows=2");
                var page = JObject.Parse(body);
                // The raw body is passed as the failure message so a non-paged answer is visible.
                Assert.True(page["total"] != null, body);
                Assert.Equal(3, (int)page["total"]);
                Assert.Equal(new[] { "u3" }, page["rows"].Select(r => (string)r["UserCode"]).ToArray());
            }
        }

        [Fact]
        public void SelectedUsersAreDeleted()
        {
            using (var hub = new HubStandIn())
            using (var site = new WebSite(hub.Port))
            {
                // DeleteUser is not among the default methods, so it is added before the login.
                hub.Methods.Add("User/DeleteUser");
                site.Post("User/Login", site.LoginForm("admin", "123456"));
                for (int i = 1; i <= 3; i++) site.Post("User/AddUser", "UserCode=u" + i + "&UserName=User" + i + "&RoleId=2");
                // Sels carries the selected ids as a comma list. Deleting 100 and 102 leaves only
                // 101 in the hub.
                Assert.Equal("true", site.Post("User/DeleteUser", "Sels=100,102"));
                Assert.Equal(new[] { 101 }, hub.Users.Keys.ToArray());
            }
        }

        [Fact]
        public void ActionsOutsideTheRolesModulesAreRefused()
        {
            using (var hub = new HubStandIn())
            using (var site = new WebSite(hub.Port))
            {
                site.Post("User/Login", site.LoginForm("admin", "123456"));
                // User/AddDepart is not among the role's methods: UnAuth, and the hub is never asked.
                var answer = JObject.Parse(site.Post("User/AddDepart", "Name=Sales"));
                Assert.Equal(10, (int)answer["Status"]);
                // The refusal must happen in the portal, so no department route may reach the hub.
                Assert.DoesNotContain(hub.Calls, c => c.Key == "Web/Department/Add");
            }
        }

        [Fact]
        public void SecurityActionsAndPrintResultsWithoutALoginAreRefused()
        {
            using (var hub = new HubStandIn())
            using (var site = new WebSite(hub.Port))
            {
                // No login: UserLoginTimeout, and the hub is never asked.
                Assert.Equal(8, (int)JObject.Parse(site.Post("Security/DeleteSecuritylevel", "secID=1"))["Status"]);
                // The @ sign is URL-encoded as %40 in the form body.
                Assert.Equal(8, (int)JObject.Parse(site.Post("Security/UpdatePrintResultWarningMail", "emails=a%40example.test"))["Status"]);
                Assert.Equal(8, (int)JObject.Parse(site.Post("PrintResult/GetPrintResultPageList", "page=1&rows=10"))["Status"]);
                // None of the three refused actions may reach the hub's security-level or
                // print-result routes.
                Assert.DoesNotContain(hub.Calls, c => c.Key.StartsWith("Web/Securitylevel/") || c.Key.StartsWith("Web/PrintResult/"));
            }
        }

        [Fact]
        public void BalancesAndPrintServicesComeFromTheHubActionsThatHoldThem()
        {
            using (var hub = new HubStandIn())
            using (var site = new WebSite(hub.Port))
            {
                // The default method list holds only user actions, so the amount and print-service
                // actions are granted here.
                hub.Methods.AddRange(new[] { "Amount/GetUserMoneys", "PrintServer/GetPrintService" });
                hub.Balances.Add(new UserMoneyModel { Id = 2, Account = "alice", Name = "Alice", Money = 500 });
                hub.Balances.Add(new UserMoneyModel { Id = 3, Account = "bob", Name = "Bob", Money = 300 });
                hub.PrintServices.Add(new PrintServiceModel { Id = 4, Name = "Print", IpAddress = "127.0.0.1", Port = 5003 });
                site.Post("User/Login", site.LoginForm("admin", "123456"));

                var money = JObject.Parse(site.Post("Amount/GetUserMoneys", "page=1&rows=10"));
                Assert.Equal(new long[] { 500, 300 }, money["rows"].Select(r => (long)r["Money"]).ToArray());
                var services = JObject.Parse(site.Post("PrintServer/GetPrintService", ""));
                // Single also checks that exactly one print service is listed.
                Assert.Equal("Print", (string)services["rows"].Single()["Name"]);
            }
        }

        [Fact]
        public void SecurityLevelIsAddedWithItsNameAndListed()
        {
            using (var hub = new HubStandIn())
            using (var site = new WebSite(hub.Port))
            {
                // As the seed gives the admin with the SecretManage module.
                hub.Methods.AddRange(new[] { "Security/AddSecuritylevel", "Security/GetAllSecurity" });
                site.Post("User/Login", site.LoginForm("admin", "123456"));
                // The security level travels as URL-encoded JSON in the form's Key field.
                string key = WebUtility.UrlEncode("{\"Name\":\"Confidential\",\"IsOpenSecurityMonitor\":1,\"IsOpenMailMonitor\":2}");
                Assert.Equal("true", site.Post("Security/AddSecuritylevel", "Key=" + key));
                Assert.Equal("Confidential", hub.SecurityLevels.Single().Name);
                // GetAllSecurity answers a bare JSON array, not the rows wrapper that the paged
                // actions use.
                var levels = JArray.Parse(site.Post("Security/GetAllSecurity", ""));
                Assert.Equal("Confidential", (string)levels.Single()["Name"]);
                Assert.Equal(2, (int)levels.Single()["IsOpenMailMonitor"]);
            }
        }

        [Fact]
        public void TestMailReachesTheSmtpServer()
        {
            // Port 0 lets the system pick a free port. The test owns this listener and stops it in
            // the finally block.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            try
            {
                int port = ((IPEndPoint)listener.LocalEndpoint).Port;
                // The listener task is started before the mail is sent, and its result is the SMTP
                // text it received.
                Task<string> received = SmtpListener.ListenOnce(listener);
                using (var hub = new HubStandIn())
                using (var site = new WebSite(hub.Port))
                {
                    hub.Methods.Add("SysManager/TestMail");
                    site.Post("User/Login", site.LoginForm("admin", "123456"));
                    // The form carries the SMTP settings, pointing the portal at the local
                    // listener's port.
                    Assert.Equal("true", site.Post("SysManager/TestMail", "AdminEmail=admin%40example.test&EmailServer=127.0.0.1&EmailPort=" + port +
                        "&LoginUserName=notify&LoginPassword=secret&SSL=false&SendEmailAddress=notify%40example.test"));
                    // Waits up to 30 s for the SMTP exchange to finish.
                    Assert.True(received.Wait(30000));
                    // The envelope recipient must be the AdminEmail from the form.
                    Assert.Contains("RCPT TO:<admin@example.test>", received.Result);
                }
            }
            finally
            {
                listener.Stop();
            }
        }

        [Fact]
        public void TextWatermarkIsReadBackOnTheShippedTemplate()
        {
            using (var hub = new HubStandIn())
            using (var site = new WebSite(hub.Port))
            {
                hub.Methods.Add("WaterMark/GetWaterMark");
                site.Post("User/Login", site.LoginForm("admin", "123456"));
                // The settings are drawn on a copy of upload/Warkpdf/simpleImgWark.pdf before they are answered.
                var text = JObject.Parse(site.Post("WaterMark/GetWaterMark", "wType=-1"));
                Assert.Equal("<UserAccount>", (string)text["Text"]);
                Assert.Equal(24, (int)text["FontSize"]);
                // The watermarked copy is shown as an SWF from tool/pdf2swf.exe: one frame for the template's one page.
                string swf = (string)text["PdfPath"];
                // The SWF name is "temp" followed by 17 digits, served under /upload/swf/.
                Assert.Matches("^/upload/swf/temp[0-9]{17}\\.swf$", swf);
                // The URL's leading slash is dropped so the path can be joined under the site
                // folder.
                byte[] movie = File.ReadAllBytes(Path.Combine(site.Folder, "site", swf.Substring(1)));
                // "FWS" is the uncompressed SWF signature. The little-endian Int32 at byte 4 is
                // the whole file's length.
                Assert.Equal("FWS", Encoding.ASCII.GetString(movie, 0, 3));
                Assert.Equal(movie.Length, BitConverter.ToInt32(movie, 4));
                // After the stage RECT (5 + 4 fields of its 5-bit size, in bytes) the frame rate, then the frame count.
                Assert.Equal(1, BitConverter.ToUInt16(movie, 8 + (5 + 4 * (movie[8] >> 3) + 7) / 8 + 2));
            }
        }
    }
}
