using System;
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Web.Tests
{
    /// <summary>The portal's jobs through 077 as 072 registers them, against a hub stand-in.</summary>
    public class PortalTests
    {
        [Fact]
        public void AdminLogsInAndOut()
        {
            using (var hub = new HubStandIn())
            using (var site = new WebSite(hub.Port))
            {
                var login = JObject.Parse(site.Post("User/Login", site.LoginForm("admin", "123456")));
                Assert.Equal(2, (int)login["Status"]); // MsgStatus.Success
                Assert.Equal("admin", (string)login["Data"]["Account"]);
                // The hub got the password in clear text (decrypted from the page's RSA form), DES-encrypted on the wire.
                Assert.Contains(hub.Calls, c => c.Key == "Web/User/Login" && c.Value.Contains("\"Password\":\"123456\""));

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
                string body = site.Post("User/GetUserPageData", "page=2&rows=2");
                var page = JObject.Parse(body);
                Assert.True(page["total"] != null, body);
                Assert.Equal(3, (int)page["total"]);
                Assert.Equal(new[] { "u3" }, page["rows"].Select(r => (string)r["UserCode"]).ToArray());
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
                Assert.DoesNotContain(hub.Calls, c => c.Key == "Web/Department/Add");
            }
        }
    }
}
