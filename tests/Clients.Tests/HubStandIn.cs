/*
 * Answers the hub routes the Drive server calls with fixed replies for the client tests. Route
 * receives the route and the already decrypted data and returns a ResultModel built with the
 * base's OK and Error. It knows two accounts, ids 12 and 13, and one print service whose port is
 * read from PrintPort on each call.
 */
using System;
using GalbeNex.Business.DTO;
using Newtonsoft.Json.Linq;
using Tests.Shared;

namespace Clients.Tests
{
    /// <summary>
    /// A stand-in for the Business hub (050 + 063 are not running here) as the Drive server (045) calls it, on
    /// HubStandInBase (form field data and reply DES-encrypted with the Drive server's key, plain for
    /// Service/Register and Home/Test). Users: alice / secret (id 12, domain corp) and bob
    /// (id 13, known by account only); one print service at 127.0.0.1:PrintPort with printer "Printer-1" (id 5).
    /// </summary>
    public sealed class HubStandIn : HubStandInBase
    {
        /// <summary>
        /// Port put into the print service list reply; it stays 0 unless a test sets it, as the
        /// CUPS test does with 5003.
        /// </summary>
        public int PrintPort;

        public HubStandIn(string desKey) : base(desKey) { }

        /// <summary>
        /// The DES key (Root/DesKey) a shipped run folder's Config.xml gives its program, e.g.
        /// "hosts/GalbeNex.Drive.Web/App_Data/Config.xml".
        /// </summary>
        public static string ShippedKey(string config)
        {
            // The test binary sits four folders below the repository root, so the path climbs four
            // levels before joining the relative config path.
            string repo = System.IO.Path.GetFullPath(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", ".."));
            // A missing DesKey element casts to null, but a missing Root element throws
            // NullReferenceException.
            return (string)System.Xml.Linq.XDocument.Load(System.IO.Path.Combine(repo, config)).Root.Element("Root").Element("DesKey");
        }

        protected override ResultModel<object> Route(string route, string data)
        {
            // Empty data gives a null token, so the null-conditional lookups below compare null
            // and fall to the error reply instead of throwing.
            JToken d = string.IsNullOrEmpty(data) ? null : JToken.Parse(data);
            object alice = new { Id = 12, Account = "alice", Name = "Alice", RoleId = 2, RoleName = "User", DepartmentId = 3, DepartmentName = "Sales" };
            object bob = new { Id = 13, Account = "bob", Name = "Bob", RoleId = 2, RoleName = "User", DepartmentId = 3, DepartmentName = "Sales" };
            switch (route)
            {
                case "Service/Register": return OK(new { Id = 7, Key = "drive-key" });
                case "Drive/Domain/GetList": return OK(new[] { new { Id = 1, Name = "corp" } });
                case "Drive/User/Login":
                    // Only that one account/password pair logs in; anything else gets the error
                    // reply, which the client sees as Fail.
                    return (string)d?["Account"] == "alice" && (string)d?["Password"] == "secret" ? OK(alice) : Error("账号或密码错误！");
                case "Drive/User/LoginAuth":
                    // Login by account alone knows both accounts and returns id 12 or 13.
                    return (string)d?["Account"] == "alice" ? OK(alice) : (string)d?["Account"] == "bob" ? OK(bob) : Error("用户不存在");
                case "Drive/Config/GetAccountAuth": return OK(true);
                case "Drive/Config/GetAuthMethod": return OK(0);
                case "Drive/Config/GetIsOpen": return OK(1);
                case "Drive/Config/GetPwdComplex": return OK(false);
                case "Drive/Config/GetIsApplyText": return OK(false);
                case "Drive/Config/GetPrintOutputType": return OK(2);
                case "Drive/Config/GetLicense":
                    return OK(new[] { new { Key = "Project", Value = "0" }, new { Key = "PrintApproval", Value = "0" }, new { Key = "Amount", Value = "1" },
                        new { Key = "Quota", Value = "1" }, new { Key = "KeyWordFilter", Value = "0" }, new { Key = "SwipingCard", Value = "0" } });
                // The data is a bare user id: a positive id yields print right 1, and zero or a
                // negative id yields an error with no message.
                case "Drive/User/GetPrintAuth": return d != null && (int)d > 0 ? OK(1) : Error(null);
                case "Drive/User/GetColorAuth": return d != null && (int)d > 0 ? OK(2) : Error(null);
                case "Drive/UserMoney/Get": return OK(100.0);
                // The posted id comes back as the amount's Id.
                case "Drive/UserAmount/Get": return OK(new { Id = (int)d, Account = "alice", PrintBlack = 500, PrintColor = 100, EndDate = DateTime.Now.AddYears(1) });
                case "Drive/PrintService/GetList":
                    return OK(new[] { new { Id = 1, ServiceType = 1, Name = "PrintService", MachineName = "print", IpAddress = "127.0.0.1", Port = PrintPort, SerialNumber = "", FtpPwd = "" } });
                case "Drive/Printer/GetList": return OK(new[] { new { Id = 5, Name = "Printer-1" } });
                case "Drive/UnitPrice/Get": return OK(10L);
                // Doc numbers are the current time to the millisecond, so two calls in one
                // millisecond get the same number.
                case "Drive/Document/CreateDocNo": return OK(DateTime.Now.ToString("yyyyMMddHHmmssfff"));
                case "Drive/Document/Submit":
                    // Submit succeeds only with a positive UserId and a non-empty DocNo, and it
                    // returns that DocNo.
                    return d != null && (int)d["UserId"] > 0 && !string.IsNullOrEmpty((string)d["DocNo"]) ? OK((string)d["DocNo"]) : Error(null);
                case "Drive/PrintResult/Add": return OK(null);
            }
            // Any route not listed gets an error naming it, so a new Drive call fails visibly
            // instead of getting a default.
            return Error("unknown route " + route);
        }
    }
}
