using System.Collections.Generic;
using GalbeNex.Business.DTO;
using Tests.Shared;

namespace Drive.Tests
{
    /// <summary>
    /// A stand-in for the Business hub (050 + 063 Drive controllers are not running here): an HttpListener
    /// on 127.0.0.1 that answers the routes of BusinessConfig.xml as 063 would — form fields id/key/data,
    /// data and reply DES-encrypted with the shared key (plain for Service/Register), ResultModel JSON.
    /// One user: alice / secret (id 12); any other password gets the hub's refusal.
    /// </summary>
    public sealed class HubStandIn : HubStandInBase
    {
        public const string DesKey = "CHANGEME";

        public HubStandIn() : base(DesKey) { }

        /// <summary>The hub's Drive/Config/GetAuthMethod (017 AuthMethod; 5, Domain, is the hub's default).</summary>
        public int AuthMethod = 1;

        protected override ResultModel<object> Route(string route, string data)
        {
            switch (route)
            {
                case "Service/Register":
                    return OK(new ServiceIdKeyModel { Id = 7, Key = "drive-key" });
                case "Drive/User/Login":
                    {
                        var p = Data<LoginParamModel>(data);
                        if (p != null && p.Account == "alice" && p.Password == "secret")
                        {
                            return OK(new UserInfoModel { Id = 12, Account = "alice", Name = "Alice", RoleId = 2, RoleName = "User", DepartmentId = 3, DepartmentName = "Sales" });
                        }
                        return Error("账号或密码错误！");
                    }
                case "Drive/User/GetPrintAuth": return Data<int>(data) > 0 ? OK(10) : Error(null);
                case "Drive/User/GetColorAuth": return Data<int>(data) > 0 ? OK(2) : Error(null);
                case "Drive/Config/GetAuthMethod": return OK(AuthMethod);
                case "Drive/User/LoginAuth":
                    {
                        // As the hub answers (095 UserBll.LoginAuth): a LoginInfoModel, DepartmentId null for a user without one.
                        var p = Data<LoginAuthModel>(data);
                        return p != null && (p.Account == "C0FFEE01" || p.Account == "bob") ? OK(new LoginInfoModel { Id = 14, Account = "bob", Name = "Bob", RoleId = 2, RoleName = "User" }) : Error("账号不存在！");
                    }
                case "Drive/Config/GetAccountAuth": return OK(true);
                case "Drive/Config/GetIsOpen": return OK(false);
                case "Drive/Domain/GetList": return OK(new List<IdNameModel> { new IdNameModel { Id = 1, Name = "corp" } });
                case "Drive/Printer/GetList":
                    {
                        var p = Data<GetUserPrinterParamModel>(data);
                        return p != null && p.UserId > 0 ? OK(new List<IdNameModel> { new IdNameModel { Id = 5, Name = "Printer-" + p.PrintServiceId } }) : Error(null);
                    }
                case "Drive/KeyWord/GetUserKeyWordStrategy":
                    return OK(new KeywordStrategyDto { Id = 1, Department_Id = 3, HighPriorityStrategy = 2, LowPriorityStrategy = 1, MatchingKeywordCount = 4, UnmetKeywordCount = 0, NotAppearKeyword = 1, TotalCount = 9, OperationUserId = Data<int>(data) });
                case "Drive/Document/Submit":
                    {
                        var p = Data<DocumentSubmitModel>(data);
                        return p != null && p.UserId > 0 && !string.IsNullOrEmpty(p.DocNo) ? OK(true) : Error(null);
                    }
                case "Drive/PrintResult/Add": return OK(null);
                case "Drive/PrintService/GetList":
                    // One print service on this machine, whose port 5002 nothing listens on here.
                    return OK(new List<PrintServiceModel> { new PrintServiceModel { Id = 3, Name = "ps", IpAddress = "127.0.0.1", Port = 5002 } });
                case "Drive/Project/GetList": return Data<int>(data) == 12 ? OK(new List<IdNameModel> { new IdNameModel { Id = 4, Name = "Audit" } }) : Error(null);
            }
            return Error("unknown route " + route);
        }
    }
}
