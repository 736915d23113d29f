using System;
using System.Collections.Generic;
using System.Linq;
using CSR.Common;
using CSR.HttpClients;
using GalbeNex.DriveServer.ViewModels;
using Galbenex.DriveServer.ViewModels;
using GalbeNex.Business.DTO;
using Newtonsoft.Json;
using Xunit;
using Tests.Shared;

namespace Drive.Tests
{
    /// <summary>
    /// xUnit builds this once for the whole class, so hub state and its Calls list carry over from
    /// one test to the next.
    /// </summary>
    public sealed class DriveHttpFixture : IDisposable
    {
        public readonly HubStandIn Hub = new HubStandIn();
        /// <summary>
        /// The hub is created by its field initializer, which runs before the constructor, so its
        /// port is known when the site is built.
        /// </summary>
        public readonly DriveSite Site;

        public DriveHttpFixture()
        {
            Site = new DriveSite(Hub.Port);
        }

        public void Dispose()
        {
            // Disposal runs in the reverse of creation: the site stops first, while the hub it
            // calls still exists.
            Site.Dispose();
            Hub.Dispose();
        }
    }

    /// <summary>
    /// The Windows client's calls (001, in its order) against the real Drive site (105 over 045 under
    /// fastcgi-mono-server4 + nginx), which calls the hub stand-in.
    /// </summary>
    public class DriveHttpTests : IClassFixture<DriveHttpFixture>
    {
        private readonly DriveHttpFixture fx;

        public DriveHttpTests(DriveHttpFixture fx)
        {
            this.fx = fx;
        }

        /// <summary>Posts as the client does: form field data = DES(JSON); the reply is DES(JSON ResultModel).</summary>
        private ResultModel<T> Call<T>(string url, object data)
        {
            var form = new MultipartFormData();
            form.AddParam("data", DESUtils.Encrypt(JsonConvert.SerializeObject(data), HubStandIn.DesKey));
            // A new HttpClient is used for each call, addressed at the fixture site's port on
            // loopback.
            using (HtmlContent c = new HttpClient("http://127.0.0.1:" + fx.Site.Port + "/").Post(url, form))
            {
                // The url is included in the message, so a transport failure names the route that
                // failed.
                Assert.True(c.Success, url + ": " + c.StatusDescription + " " + c.Error);
                // The reply body is DES text under the same key; a status of 1 means success and 2
                // a refusal in these tests.
                return JsonConvert.DeserializeObject<ResultModel<T>>(DESUtils.Decrypt(c.Html, HubStandIn.DesKey));
            }
        }

        [Fact]
        public void Login_auth_printers_keywords_submit_and_result_in_client_order()
        {
            var user = Call<UserModel>("User/Login", new LoginViewModel { Account = "alice", Password = "secret", DomainId = 0 });
            Assert.Equal(1, user.Status);
            Assert.Equal(12, user.Data.Id);
            Assert.Equal("Sales", user.Data.DepartmentName);

            Assert.Equal(10, Call<int>("Configure/PrintAuth", user.Data.Id).Data);
            Assert.Equal(2, Call<int>("Configure/ColorAuth", user.Data.Id).Data);

            // The hub names its printer after the PrintServiceId it receives, so "Printer-3" shows
            // the 3 arrived intact.
            var printers = Call<List<IdAndNameModel>>("Print/GetPrinterList", new UserPrinterParamModel { UserId = 12, PrintServiceId = 3, IsColor = 1 });
            Assert.Equal(1, printers.Status);
            Assert.Equal("Printer-3", printers.Data.Single().Name);

            var strategy = Call<KeywordStrategyViewModel>("KeyWord/GetUserKeyWordStrategy", 12);
            Assert.Equal(1, strategy.Status);
            Assert.Equal(9, strategy.Data.TotalCount);
            Assert.Equal(2, strategy.Data.HighPriorityStrategy);

            var submit = Call<string>("Print/SubmitDocument", new SubmitDocumentModel { UserId = 12, DocNo = "D0001", Name = "report.docx", PageSize = "9", PageCount = 3, Copies = 2, PrinterInfoId = 5, PrintServiceId = 3 });
            Assert.Equal(1, submit.Status);
            // 045 turns the paper code into its name before the hub sees it.
            string sent;
            // Last is used because the Calls list also holds submissions from earlier tests on
            // this fixture.
            lock (fx.Hub.Calls) sent = fx.Hub.Calls.Last(c => c.Key == "Drive/Document/Submit").Value;
            Assert.Equal("A4", JsonConvert.DeserializeObject<DocumentSubmitModel>(sent).PageSize);

            var result = Call<object>("PrintResult/SubmitPrintResult", new PrintResultDto { UserId = 12, DocNo = "D0001", IsSuccess = 1, Content = "printed" });
            Assert.Equal(1, result.Status);
            lock (fx.Hub.Calls) Assert.Contains(fx.Hub.Calls, c => c.Key == "Drive/PrintResult/Add" && c.Value.Contains("D0001"));
        }

        [Fact]
        public void Login_with_wrong_password_is_refused()
        {
            var user = Call<UserModel>("User/Login", new LoginViewModel { Account = "alice", Password = "wrong", DomainId = 0 });
            // The refusal comes from the hub: the site still forwarded the login carrying the
            // wrong password, as the next check shows.
            Assert.Equal(2, user.Status);
            Assert.Null(user.Data);
            lock (fx.Hub.Calls) Assert.Contains(fx.Hub.Calls, c => c.Key == "Drive/User/Login" && c.Value.Contains("wrong"));
        }

        [Fact]
        public void Auth_without_a_user_id_is_an_error_without_asking_the_hub()
        {
            int before;
            // Calls accumulate across tests, so the check compares counts before and after instead
            // of asking for none.
            lock (fx.Hub.Calls) before = fx.Hub.Calls.Count(c => c.Key == "Drive/User/GetPrintAuth");
            // User id 0 gets status 2, and the unchanged count shows the site refused it before
            // calling the hub.
            Assert.Equal(2, Call<object>("Configure/PrintAuth", 0).Status);
            lock (fx.Hub.Calls) Assert.Equal(before, fx.Hub.Calls.Count(c => c.Key == "Drive/User/GetPrintAuth"));
        }
    }
}
