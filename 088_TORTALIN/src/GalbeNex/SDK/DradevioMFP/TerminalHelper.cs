using CSR.Common;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.AppRequests;
using TORTALIN.DradevioMFP;

namespace GalbeNex.SDK.DradevioMFP
{
    /// <summary>
    /// Notices to a device's panel: a user logged in from outside the panel (network card, QR code)
    /// or the panel sent to the card-binding page. Each notice is a request to the device's
    /// authentication application of that number (AppNo), sent the way the other requests to that
    /// application are (ConfirmLoginStatusRequest, LogoutUserRequest); the device's answer is returned.
    /// </summary>
    public static class TerminalHelper
    {
        public static bool Login(string ipAddress, bool isPullAuth, KMNotifyDto notify)
        {
            if (notify == null || notify.AppNo <= 0 || notify.Login == null || string.IsNullOrEmpty(notify.Login.Account))
            {
                LogHelper.WriteInfo("[TerminalHelper.Login] " + ipAddress + ": no application or no account");
                return false;
            }
            var request = new LoginUserRequest
            {
                AppNo = notify.AppNo,
                ApplicationID = notify.AppId,
                Account = notify.Login.Account,
                DeviceId = notify.Login.DeviceId,
                Email = notify.Login.Email,
                Message = notify.Login.Message,
                ScanHome = notify.Login.ScanHome
            };
            return Send("Login", ipAddress, request, isPullAuth ? ApplicationType.Authentication : ApplicationType.AuthenticationBrowser, notify);
        }

        public static bool ChangeMFPToNewPage(string ipAddress, string userId, KMNotifyDto notify)
        {
            if (notify == null || notify.AppNo <= 0)
            {
                LogHelper.WriteInfo("[TerminalHelper.ChangeMFPToNewPage] " + ipAddress + ": no application");
                return false;
            }
            var request = new ChangeScreenRequest { AppNo = notify.AppNo, ApplicationID = notify.AppId, UserID = userId };
            return Send("ChangeMFPToNewPage", ipAddress, request, ApplicationType.AuthenticationBrowser, notify);
        }

        private static bool Send(string name, string ipAddress, AuthAppRequest request, ApplicationType type, KMNotifyDto notify)
        {
            request.ClientProtocol.FunctionVersion.ApplicationType = type;
            request.ClientProtocol.FunctionVersion.Major = notify.Major;
            request.ClientProtocol.FunctionVersion.Minor = notify.Minor;
            if (request.Send(ipAddress))
            {
                LogHelper.WriteInfo("[TerminalHelper." + name + "] " + ipAddress + ": " + JsonUtils.Serialize(notify));
                return true;
            }
            LogHelper.WriteInfo("[TerminalHelper." + name + "] " + ipAddress + " refused: " + request.NackError.ErrorCode + " " + request.NackError.Description);
            return false;
        }

        /// <summary>The user who logged in outside the panel, for the panel of the application AppNo.</summary>
        private class LoginUserRequest : AuthAppRequest
        {
            public int AppNo { get; set; }
            public string ApplicationID { get; set; }
            public string Account { get; set; }
            public int DeviceId { get; set; }
            public string Email { get; set; }
            public string Message { get; set; }
            public string ScanHome { get; set; }
        }

        /// <summary>The panel of the application AppNo shows the card-binding page for UserID.</summary>
        private class ChangeScreenRequest : AuthAppRequest
        {
            public int AppNo { get; set; }
            public string ApplicationID { get; set; }
            public string UserID { get; set; }
        }
    }
}
