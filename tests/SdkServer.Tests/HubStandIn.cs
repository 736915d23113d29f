using System;
using System.Collections.Generic;
using System.Linq;
using GalbeNex.Business.DTO;
using Tests.Shared;

namespace SdkServer.Tests
{
    /// <summary>
    /// A stand-in for the Business hub on a free 127.0.0.1 port, answering the routes of the SDK host's
    /// BusinessConfig.xml that a panel card login uses, as 063 would: form fields id/key/data, data and
    /// reply DES-encrypted with the shared key, ResultModel JSON.
    /// Seeded: printer 5 at 127.0.0.1 (job list on, so nothing is released at login); user alice
    /// (id 12) with card 12345678. Any other card: NotFoundUser. Alice holds job 301 (report.pdf) on
    /// printer 5 until Document/Print releases it. The user signed in at a device node is kept as
    /// the hub keeps it (Dradevio/AddNodeUser, GetUserByNode). An SDK server of brand 1 registers as
    /// service 7. Printer 5 has serial number SN5; scan settings (Dradevio/AddScanInfo) are taken.
    /// Printer 5's prices (UserMoney/GetPrinterPrice, in hundredths): print 10/50, copy 20/80, scan 5.
    /// </summary>
    public sealed class HubStandIn : HubStandInBase
    {
        public const string DesKey = "TESTKEY8";
        public const string Card = "12345678";
        private readonly Dictionary<string, MfpNodeUserModel> nodeUsers = new Dictionary<string, MfpNodeUserModel>();
        private readonly List<DocumentModel> docs = new List<DocumentModel>
        {
            new DocumentModel { Id = 301, UserId = 12, PrinterInfoId = 5, DocNo = "D0301", Name = "report.pdf", ColorType = 1, SimpleDuplexType = 1, PageSize = "A4", PageCount = 3, Copies = 1, CreateTime = new DateTime(2026, 1, 5, 9, 30, 0) }
        };
        /// <summary>Ids of the documents Document/Print released (no longer held); lock docs to read.</summary>
        public readonly List<int> Released = new List<int>();

        public HubStandIn() : base(DesKey) { }

        // Registration is sent and answered in clear (BaseBll.ServiceRegister); everything else with the DES key.
        protected override bool IsPlain(string route) { return route == "Service/SdkRegister"; }

        private static ResultModel<object> Fail(int status, string msg) { return new ResultModel<object> { Status = status, Msg = msg }; }

        protected override ResultModel<object> Route(string route, string data)
        {
            switch (route)
            {
                case "PrintSdk/PrinterSdkInfo/Get":
                    return Data<string>(data) == "127.0.0.1"
                        ? OK(new PrinterSdkInfoModel { Id = 5, IsOpenPrintList = 1, ConfigData = "{}" })
                        : Fail(2, "请求错误");
                case "PrintSdk/User/CardLogin":
                    {
                        var p = Data<CardLoginModel>(data);
                        if (p != null && p.CardNo == Card && p.PrinterInfoId == 5)
                            return OK(new LoginInfoModel { Id = 12, Account = "alice", Name = "Alice", Email = "alice@example.test" });
                        return Fail((int)ResultStatus.NotFoundUser, "找不到用户");
                    }
                case "PrintSdk/Dradevio/AddNodeAccount":
                    return OK(true);
                case "PrintSdk/Dradevio/GetUserIdByParam":
                    return OK(12);
                case "PrintSdk/Dradevio/AddScanInfo":
                    return OK(true);
                case "PrintSdk/UserMoney/GetPrinterPrice":
                    return Data<int>(data) == 5
                        ? OK(new PriceInfoModel { Id = 1, PrintBlack = 10, PrintColor = 50, CopyBlack = 20, CopyColor = 80, Scan = 5 })
                        : Fail(2, "请求错误");
                case "PrintSdk/PrinterSdkInfo/GetPrinterInfoBySerialNo":
                    return Data<string>(data) == "SN5" ? OK(new PrinterInfoModel { Id = 5, Address = "127.0.0.1" }) : Fail(2, "请求错误");
                case "Service/SdkRegister":
                    return Data<SdkRegisterModel>(data).PrinterBrand == 1 ? OK(new ServiceIdKeyModel { Id = 7, Key = "sdk-service-key" }) : Fail(2, "请求错误");
                case "PrintSdk/Dradevio/AddNodeUser":
                    {
                        var m = Data<MfpNodeUserModel>(data);
                        lock (nodeUsers) nodeUsers[m.MfpNode] = m;
                        return OK(true);
                    }
                case "PrintSdk/Dradevio/GetUserByNode":
                    {
                        MfpNodeUserModel m;
                        lock (nodeUsers) nodeUsers.TryGetValue(Data<string>(data) ?? "", out m);
                        return m != null ? OK(m) : Fail(2, "请求错误");
                    }
                case "PrintSdk/Document/GetPageList":
                    {
                        var p = Data<SdkPrintJobPageParamModel>(data);
                        lock (docs)
                        {
                            var jobs = docs.FindAll(d => d.UserId == p.UserId && d.PrinterInfoId == p.PrinterInfoId && !Released.Contains(d.Id));
                            var page = jobs.Skip((p.PageIndex - 1) * p.PageSize).Take(p.PageSize)
                                .Select(d => new SdkPrintJobModel { Id = d.Id, UserId = d.UserId, DocNo = d.DocNo, Name = d.Name, PageCount = d.PageCount, Copies = d.Copies, CreateTime = d.CreateTime }).ToList();
                            return OK(new PageDataModel<SdkPrintJobModel> { PageIndex = p.PageIndex, PageSize = p.PageSize, TotalCount = jobs.Count, Data = page });
                        }
                    }
                case "PrintSdk/Document/Get":
                    {
                        int id = Data<int>(data);
                        lock (docs)
                        {
                            var d = docs.Find(x => x.Id == id);
                            return d != null ? OK(d) : Fail(2, "请求错误");
                        }
                    }
                case "PrintSdk/Document/Print":
                    {
                        var p = Data<SdkPrintModel>(data);
                        if (p == null || p.DocIdList == null || p.DocIdList.Count == 0)
                            return Fail(2, "请求错误");
                        lock (docs)
                        {
                            if (!p.DocIdList.All(id => !Released.Contains(id) && docs.Exists(d => d.Id == id && d.UserId == p.UserId && d.PrinterInfoId == p.PrinterInfoId)))
                                return OK(false);
                            Released.AddRange(p.DocIdList);
                        }
                        return OK(true);
                    }
            }
            return Fail(2, "unknown route " + route);
        }
    }
}
