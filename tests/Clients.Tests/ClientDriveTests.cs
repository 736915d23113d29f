using System.Collections.Generic;
using GalbeNex.DriveServer.ViewModels;

using Qualetia.Client.Common;
using TORTALIN.Common;
using Xunit;
using Tests.Shared;

namespace Clients.Tests
{
    /// <summary>
    /// The Windows client's login → rights → printer → submit calls (ServerBiz, ServiceRequest) against the real
    /// Drive site (105 on 045) and a hub stand-in. The Drive site speaks to the client and the hub with one key:
    /// both run with the key of their shipped run folders, which must be the client's built-in one.
    /// </summary>
    public class ClientDriveTests : System.IDisposable
    {
        // The keys the shipped run folders give the hub and the Drive site (the client holds its own, in 103's ServerBiz).
        private readonly HubStandIn hub = new HubStandIn(HubStandIn.ShippedKey("050_GalbeNexBusinessWebApis/App_Code/Config.xml"));
        private readonly DriveSite drive;

        public ClientDriveTests()
        {
            drive = new DriveSite(hub.Port, HubStandIn.ShippedKey("hosts/GalbeNex.Drive.Web/App_Data/Config.xml"));
        }

        public void Dispose()
        {
            drive.Dispose();
            hub.Dispose();
        }

        [Fact]
        public void LoginRightsAndSubmit()
        {
            // ServerBiz's Windows calls use the Drive port 5002; the client requests go to the test port.
            var req = new ServiceRequest("127.0.0.1:" + drive.Port);
            ResultStatus status;
            string error;

            UserModel user = req.Get<UserModel>("User/Login", new LoginViewModel { Account = "alice", Password = "secret", DomainId = 1 }, out status, out error);
            Assert.Equal(ResultStatus.SUCCESS, status);
            Assert.Equal(12, user.Id);

            req.Get<UserModel>("User/Login", new LoginViewModel { Account = "alice", Password = "wrong", DomainId = 1 }, out status, out error);
            Assert.Equal(ResultStatus.Fail, status);

            Assert.Equal(1, req.Get<int>("Configure/PrintAuth", 12, out status, out error));
            Assert.Equal(2, req.Get<int>("Configure/ColorAuth", 12, out status, out error));

            List<IdAndNameModel> printers = req.Get<List<IdAndNameModel>>("Print/GetPrinterList",
                new UserPrinterParamModel { UserId = 12, PrintServiceId = 1 }, out status, out error);
            Assert.Equal("Printer-1", printers[0].Name);

            string docNo = req.Get<string>("Print/CreateDocumentID", null, out status, out error);
            Assert.False(string.IsNullOrEmpty(docNo));
            string res = req.Get<string>("Print/SubmitDocument", new SubmitDocumentModel { UserId = 12, DocNo = docNo, Name = "job", PageSize = "9", PrinterInfoId = 5 }, out status, out error);
            Assert.Equal(ResultStatus.OK, status);
            Assert.Contains(hub.Calls, c => c.Key == "Drive/Document/Submit" && c.Value.Contains(docNo));
        }

        [Fact]
        public void UnreachableServerGivesRequestError()
        {
            ResultStatus status;
            string error;
            new ServiceRequest("127.0.0.1:" + HubStandIn.FreePort()).Get<int>("Configure/PrintAuth", 12, out status, out error);
            Assert.Equal(ResultStatus.RequestError, status);
            Assert.False(string.IsNullOrEmpty(error));
        }
    }
}
