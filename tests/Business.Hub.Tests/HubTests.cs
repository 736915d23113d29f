/*
 * Drives a running hub over HTTP as its client services do, and checks registration, the licence
 * gate on login routes, portal login and paging, and the Auth attribute's refusals. Each test
 * first registers a service to get a key, then posts form fields through Post. Call wraps Post,
 * sending DES-encrypted JSON and decrypting the reply unless it already begins with "{".
 * UntilUnlicensed polls a call until the hub reports ErrorLicense. The hub comes from the shared
 * HubSite fixture, so one test's registrations stay visible to the others, and each test uses its
 * own serial number.
 */
using System;
using System.Linq;
using System.Threading;
using CSR.Common;
using CSR.HttpClients;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using Newtonsoft.Json;
using Xunit;

namespace Business.Hub.Tests
{
    /// <summary>
    /// The hub as its users call it: services register (Service/Register, Service/SdkRegister) and call
    /// their area with form fields id/key/data; Drive, PrintSdk and Web data and replies are DES(JSON) with
    /// the hub's key (Root/DesKey of its shipped Config.xml); refusals of the Auth attribute come back plain.
    /// No Licence.key is installed, so the hub runs as an unlicensed install.
    /// </summary>
    public class HubTests : IClassFixture<HubSite>
    {
        /// <summary>
        /// Must equal the hub's DES key, or the hub cannot read Call's data and its replies will
        /// not decrypt here.
        /// </summary>
        private const string DesKey = "<DESKEY>";
        /// <summary>
        /// The exact message the hub returns with ErrorLicense, compared verbatim.
        /// </summary>
        private const string Unlicensed = "未获取到Licence或Licence不正确！";
        private readonly HubSite hub;

        public HubTests(HubSite hub)
        {
            this.hub = hub;
        }

        private string Post(string url, string key, string data)
        {
            var form = new MultipartFormData();
            form.AddParam("id", "0");
            // A null key is sent as an empty field, which is how the Auth tests present a missing
            // key.
            form.AddParam("key", key ?? string.Empty);
            form.AddParam("data", data);
            using (HtmlContent c = new HttpClient("http://127.0.0.1:" + hub.Port + "/").Post(url, form))
            {
                // Only the transport is asserted here. Business failures still arrive as
                // successful responses, with a Status in the JSON.
                Assert.True(c.Success, url + ": " + c.StatusDescription + " " + c.Error);
                return c.Html;
            }
        }

        private ResultModel<T> Call<T>(string url, string key, object data)
        {
            // The object is serialized to JSON, then encrypted with DesKey, before it is posted as
            // the data field.
            string reply = Post(url, key, DESUtils.Encrypt(JsonConvert.SerializeObject(data), DesKey));
            // Plain replies, such as Auth refusals, start with "{". Anything else is treated as
            // DES ciphertext and decrypted before deserializing.
            return JsonConvert.DeserializeObject<ResultModel<T>>(reply.StartsWith("{") ? reply : DESUtils.Decrypt(reply, DesKey));
        }

        private ServiceIdKeyModel Register(ServiceType type, string serial)
        {
            var model = new ServiceRegisterModel { ServiceType = type.GetValue(), MachineName = "hub-test", IpAddress = "127.0.0.1", Port = 5002, SerialNumber = serial };
            // Service/Register is posted and answered as plain JSON, so it bypasses Call.
            var result = JsonConvert.DeserializeObject<ResultModel<ServiceIdKeyModel>>(Post("Service/Register", null, JsonConvert.SerializeObject(model)));
            Assert.Equal(1, result.Status);
            return result.Data;
        }

        /// <summary>The licence round runs beside the requests; until it has run once the [License] gate is still open.</summary>
        private ResultModel<T> UntilUnlicensed<T>(Func<ResultModel<T>> call)
        {
            ResultModel<T> result = call();
            // Retries up to 60 times, 500 ms apart (about 30 s), and stops early once Status is
            // ErrorLicense. If that status never appears, the last result is returned and the
            // caller's assertion fails.
            for (int i = 0; i < 60 && result.Status != ResultStatus.ErrorLicense.GetValue(); i++)
            {
                Thread.Sleep(500);
                result = call();
            }
            return result;
        }

        [Fact]
        public void Registry_gives_a_key_once_per_type_and_serial()
        {
            ServiceIdKeyModel first = Register(ServiceType.Drive, "SN-REG");
            Assert.True(first.Id > 0);
            Assert.Matches("^[0-9a-f]{32}$", first.Key);

            ServiceIdKeyModel again = Register(ServiceType.Drive, "SN-REG");
            Assert.Equal(first.Id, again.Id);
            Assert.Equal(first.Key, again.Key);
            // The same serial under another service type gets a different key, so a key belongs to
            // a type and serial pair.
            Assert.NotEqual(first.Key, Register(ServiceType.SNMP, "SN-REG").Key);

            // Type 999 is not a defined ServiceType, and the hub answers it with Status 2.
            var undefined = new ServiceRegisterModel { ServiceType = 999, MachineName = "hub-test", IpAddress = "127.0.0.1", SerialNumber = "SN-REG" };
            Assert.Equal(2, JsonConvert.DeserializeObject<ResultModel<object>>(Post("Service/Register", null, JsonConvert.SerializeObject(undefined))).Status);
        }

        [Fact]
        public void Drive_server_login_is_held_by_the_licence_and_reads_the_balance()
        {
            // The HTTP Drive server (045) registers as Drive, as Drive/User's [Auth(ServiceType.Drive)] asks.
            string key = Register(ServiceType.Drive, "SN-DRIVE").Key;

            var login = UntilUnlicensed(() => Call<LoginInfoModel>("Drive/User/Login", key, new LoginParamModel { Account = "admin", Password = "admin" }));
            Assert.Equal(ResultStatus.ErrorLicense.GetValue(), login.Status);
            Assert.Equal(Unlicensed, login.Msg);

            // The admin's id comes from a Web login, because the Drive login is refused while
            // unlicensed. The same serial registered as Web gets its own key.
            int adminId = Call<LoginInfoModel>("Web/User/Login", Register(ServiceType.Web, "SN-DRIVE").Key, new LoginParamModel { Account = "admin", Password = "admin" }).Data.Id;
            var money = Call<long?>("Drive/UserMoney/Get", key, adminId);
            Assert.Equal(1, money.Status);
            Assert.Equal(0, money.Data);
            Assert.Equal(1, Call<UserAmountModel>("Drive/UserAmount/Get", key, adminId).Status);
            // User id 0 is refused with Status 2.
            Assert.Equal(2, Call<long?>("Drive/UserMoney/Get", key, 0).Status);
        }

        [Fact]
        public void PrintSdk_card_login_is_held_by_the_licence()
        {
            // Print SDK services register through SdkRegister, giving a printer brand instead of a
            // service type.
            var sdk = JsonConvert.DeserializeObject<ResultModel<ServiceIdKeyModel>>(Post("Service/SdkRegister", null,
                JsonConvert.SerializeObject(new SdkRegisterModel { PrinterBrand = PrinterBrand.DradeVio.GetValue(), MachineName = "hub-test", IpAddress = "127.0.0.1", Port = 5103, SerialNumber = "SN-SDK" })));
            Assert.Equal(1, sdk.Status);

            var card = UntilUnlicensed(() => Call<LoginInfoModel>("PrintSdk/User/CardLogin", sdk.Data.Key, new CardLoginModel { CardNo = "0012345678", PrinterInfoId = 1 }));
            Assert.Equal(ResultStatus.ErrorLicense.GetValue(), card.Status);
            Assert.Equal(Unlicensed, card.Msg);
        }

        [Fact]
        public void Portal_logs_in_and_lists_users()
        {
            string key = Register(ServiceType.Web, "SN-WEB").Key;

            var login = Call<LoginInfoModel>("Web/User/Login", key, new LoginParamModel { Account = "admin", Password = "admin" });
            Assert.Equal(1, login.Status);
            Assert.Equal("admin", login.Data.Account);

            var page = Call<PageDataModel<UserInfoModel>>("Web/User/GetPageList", key, new UserPageDataParamModel { PageIndex = 1, PageSize = 10 });
            Assert.Equal(1, page.Status);
            Assert.Contains(page.Data.Data, u => u.Account == "admin");

            // An empty account fails with Status 2 and a message.
            var empty = Call<LoginInfoModel>("Web/User/Login", key, new LoginParamModel { Account = "", Password = "admin" });
            Assert.Equal(2, empty.Status);
            Assert.Equal("账号或密码错误！", empty.Msg);
        }

        [Fact]
        public void Auth_attribute_refuses_a_missing_key_and_a_key_of_another_service()
        {
            var none = Call<long?>("Drive/UserMoney/Get", null, 1);
            Assert.Equal(2, none.Status);
            Assert.Equal("非法请求！", none.Msg);

            string snmp = Register(ServiceType.SNMP, "SN-AUTH").Key;
            // A valid key of the wrong service type (SNMP on a Drive route) is refused with the
            // same message as a missing key.
            var wrong = Call<long?>("Drive/UserMoney/Get", snmp, 1);
            Assert.Equal(2, wrong.Status);
            Assert.Equal("非法请求！", wrong.Msg);
        }

        [Fact]
        public void PrintMonitorEmail_answers_only_a_Web_key()
        {
            var none = Call<string[]>("Web/PrintMonitorEmail/Get", null, 1);
            Assert.Equal(2, none.Status);
            Assert.Equal("非法请求！", none.Msg);

            // Any Web key is accepted; only the status is checked, not the returned list.
            Assert.Equal(1, Call<string[]>("Web/PrintMonitorEmail/Get", Register(ServiceType.Web, "SN-EMAIL").Key, 1).Status);
        }
    }
}
