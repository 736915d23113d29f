using System;
using System.Collections.Generic;
using System.Threading;
using GalbeNex.Business.DTO;
using Tests.Shared;

namespace SdkServices.Tests
{
    /// <summary>
    /// A stand-in for the Business hub (050 + 063 are not running here): an HttpListener on 127.0.0.1 that
    /// answers the routes of 079's and 051's BusinessConfig.xml as 063 would — form fields id/key/data, data
    /// and reply DES-encrypted with the shared key (plain for Service/Register and Service/SdkRegister), ResultModel JSON.
    /// Seeded: user alice / secret (id 12, copy right, no colour copy); printer 5 at 127.0.0.1; file backup
    /// service 3 (FileBackupPort); document 41 stored on service 3.
    /// </summary>
    public sealed class HubStandIn : HubStandInBase
    {
        public const string DesKey = "TESTKEY8";
        public int FileBackupPort;
        /// <summary>Set, OCR/Service/GetList answers an error (no list), as a hub whose query failed.</summary>
        public bool BackupListFails;

        public HubStandIn() : base(DesKey) { }

        /// <summary>The data of the first call to route, waiting up to timeoutMs for it.</summary>
        public string WaitFor(string route, int timeoutMs)
        {
            var end = DateTime.Now.AddMilliseconds(timeoutMs);
            while (DateTime.Now < end)
            {
                lock (Calls)
                {
                    foreach (var c in Calls) if (c.Key == route) return c.Value;
                }
                Thread.Sleep(50);
            }
            return null;
        }

        /// <summary>051 registers (047 BaseBll) in clear as well.</summary>
        protected override bool IsPlain(string route) { return route == "Service/SdkRegister" || base.IsPlain(route); }

        protected override ResultModel<object> Route(string route, string data)
        {
            switch (route)
            {
                case "Service/Register":
                case "Service/SdkRegister":
                    return OK(new ServiceIdKeyModel { Id = 9, Key = "svc-key" });
                // OCR (079)
                case "OCR/Service/GetList":
                    if (BackupListFails) return Error(null);
                    return OK(new List<ServiceInfoModel> { new ServiceInfoModel { Id = 3, Name = "FileBackup", IpAddress = "127.0.0.1", Port = FileBackupPort, SerialNumber = "backup-host" } });
                case "OCR/Document/GetDoc":
                    return Data<int>(data) == 41 ? OK(new DocumentModel { Id = 41, FileBackupServiceId = 3 }) : Error(null);
                case "OCR/Document/UpdateDocPath":
                    {
                        var p = Data<DocumentSdkUpdatePathModel>(data);
                        return p != null && p.Id == 41 ? OK(true) : Error(null);
                    }
                // LDAP SDK (051)
                case "PrintSdk/PrinterSdkInfo/GetPrinterInfo":
                    return Data<string>(data) == "127.0.0.1" ? OK(new PrinterInfoModel { Id = 5, Name = "MFP-1", Address = "127.0.0.1" }) : Error(null);
                case "PrintSdk/User/Login":
                    {
                        var p = Data<PrinterLoginParam>(data);
                        if (p != null && p.Account == "alice" && p.Password == "secret" && p.PrinterId == 5)
                        {
                            return OK(new LoginInfoModel { Id = 12, Account = "alice", Name = "Alice", Email = "alice@example.test", IsCopy = 1, IsScan = 1, IsColorCopy = 0 });
                        }
                        return Error("账号或密码错误！");
                    }
                case "PrintSdk/Document/GetDocumentsByUserId":
                    return OK(new List<DocumentModel>());
            }
            return Error("unknown route " + route);
        }
    }
}
