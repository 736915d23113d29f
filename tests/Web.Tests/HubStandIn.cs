using System.Collections.Generic;
using GalbeNex.Business.DTO;
using Tests.Shared;

namespace Web.Tests
{
    /// <summary>
    /// A stand-in for the Business hub (050 + 063 Web controllers): an HttpListener
    /// on 127.0.0.1 that answers the Web routes of 072's BusinessConfig.xml as 063 would — form fields id/key/data,
    /// data and reply DES-encrypted with the shared key (plain for Service/Register), ResultModel JSON.
    /// Admin: admin / 123456; an empty password gets the hub's refusal.
    /// </summary>
    public sealed class HubStandIn : HubStandInBase
    {
        public const string DesKey = "CHANGEME";

        public HubStandIn() : base(DesKey) { }

        /// <summary>Users the portal added (Web/User/Add), by id.</summary>
        public readonly Dictionary<int, UserInfoModel> Users = new Dictionary<int, UserInfoModel>();
        /// <summary>Methods the admin's role may call (Web/WebMethod/GetList).</summary>
        public readonly List<string> Methods = new List<string> { "User/GetUserPageData", "User/AddUser" };
        /// <summary>Users with their balances (User.Money), as Web/UserMoney/GetPageList pages them.</summary>
        public readonly List<UserMoneyModel> Balances = new List<UserMoneyModel>();
        /// <summary>The print services, as Web/PrintService/GetList lists them.</summary>
        public readonly List<PrintServiceModel> PrintServices = new List<PrintServiceModel>();
        /// <summary>Security levels the portal added (Web/Securitylevel/AddSecuritylevel).</summary>
        public readonly List<SecurityLevelDto> SecurityLevels = new List<SecurityLevelDto>();
        /// <summary>The watermark settings, as Web/SysConfig keeps them (the portal's Set* replace them).</summary>
        public TextWatermarkModel TextWatermark = new TextWatermarkModel { Text = "<UserAccount>", FontSize = 24, Transparent = 50 };
        public ImageWatermarkModel ImageWatermark = new ImageWatermarkModel { ImagePath = "" };
        /// <summary>The watermark watch list (Web/WaterMark), replaced by UpdatePrintServiceWatchList.</summary>
        public WaterMarkWatchListModel WatchList = new WaterMarkWatchListModel();
        /// <summary>The system permission settings (Web/SysConfig/UpdateAccreditSet).</summary>
        public AccreditSet Accredit;

        protected override ResultModel<object> Route(string route, string data)
        {
            switch (route)
            {
                case "Service/Register":
                    return OK(new ServiceIdKeyModel { Id = 9, Key = "web-key" });
                case "Web/User/Login":
                    {
                        var p = Data<LoginParamModel>(data);
                        if (p == null || string.IsNullOrEmpty(p.Password)) return Error("密码不能为空！");
                        if (p.Account == "admin" && p.Password == "123456")
                            return OK(new LoginInfoModel { Id = 1, Account = "admin", Name = "管理员", RoleId = 1, RoleName = "管理员", DepartmentId = 1, DepartmentName = "总部" });
                        return Error("账号或密码错误！");
                    }
                case "Web/WebMethod/GetList":
                    return OK(Methods.ConvertAll(m => new WebMethodInfoModel { MethodName = m }));
                case "Web/User/AddLogoutLog": return OK(1);
                case "Web/User/GetPageList":
                    {
                        var p = Data<UserPageDataParamModel>(data);
                        var all = new List<UserInfoModel>(Users.Values);
                        int size = p.PageSize, skip = (p.PageIndex - 1) * p.PageSize;
                        return OK(new PageDataModel<UserInfoModel> { PageIndex = p.PageIndex, PageSize = size, TotalCount = all.Count, Data = all.GetRange(skip, System.Math.Max(0, System.Math.Min(size, all.Count - skip))) });
                    }
                case "Web/User/Add":
                    {
                        var u = Data<UserInfoModel>(data);
                        u.Id = Users.Count + 100;
                        // As the hub lists users: with their department's path name.
                        if (u.DepartmentId != null) u.DepartmentName = "总部";
                        Users[u.Id] = u;
                        return OK(true);
                    }
                case "Web/User/BatchDelete":
                    {
                        // As 063 reads it: the ids of a UserBatchDeleteModel.
                        var p = Data<UserBatchDeleteModel>(data);
                        if (p == null || p.Id == null) return Error();
                        p.Id.ForEach(id => Users.Remove(id));
                        return OK(true);
                    }
                case "Web/UserMoney/GetPageList":
                    {
                        var p = Data<UserPageDataParamModel>(data);
                        return OK(new PageDataModel<UserMoneyModel> { PageIndex = p.PageIndex, PageSize = p.PageSize, TotalCount = Balances.Count, Data = Balances });
                    }
                case "Web/PrintService/GetList": return OK(PrintServices);
                case "Web/Securitylevel/AddSecuritylevel":
                    SecurityLevels.Add(Data<SecurityLevelDto>(data));
                    return OK(true);
                case "Web/Securitylevel/GetAllSecurity": return OK(SecurityLevels);
                case "Web/SysConfig/GetTextWatermark": return OK(TextWatermark);
                case "Web/SysConfig/SetTextWatermark": TextWatermark = Data<TextWatermarkModel>(data); return OK(true);
                case "Web/SysConfig/GetImageWatermark": return OK(ImageWatermark);
                case "Web/SysConfig/SetImageWatermark": ImageWatermark = Data<ImageWatermarkModel>(data); return OK(true);
                case "Web/WaterMark/GetWaterMarkWatchList": return OK(WatchList);
                case "Web/WaterMark/UpdatePrintServiceWatchList": WatchList = Data<WaterMarkWatchListModel>(data); return OK(true);
                case "Web/SysConfig/UpdateAccreditSet": Accredit = Data<AccreditSet>(data); return OK(true);
            }
            return Error("unknown route " + route);
        }
    }
}
