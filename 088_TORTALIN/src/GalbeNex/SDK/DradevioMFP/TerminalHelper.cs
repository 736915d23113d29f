using CSR.Common;
using TORTALIN.DradevioMFP;

namespace GalbeNex.SDK.DradevioMFP
{
    /// <summary>
    /// Notices to a device's panel: a user logged in from outside the panel (network card, QR code)
    /// or the panel sent to the card-binding page. Nothing in the repo shows how the notice travels
    /// to the device, so only the local part is done: the notice is logged, and a notice without an
    /// application number (or a login without an account) is refused.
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
            LogHelper.WriteInfo("[TerminalHelper.Login] " + ipAddress + " (" + (isPullAuth ? "pull print" : "browser") + "): " + JsonUtils.Serialize(notify));
            return true;
        }

        public static bool ChangeMFPToNewPage(string ipAddress, string userId, KMNotifyDto notify)
        {
            if (notify == null || notify.AppNo <= 0)
            {
                LogHelper.WriteInfo("[TerminalHelper.ChangeMFPToNewPage] " + ipAddress + ": no application");
                return false;
            }
            LogHelper.WriteInfo("[TerminalHelper.ChangeMFPToNewPage] " + ipAddress + ", user " + userId + ": " + JsonUtils.Serialize(notify));
            return true;
        }
    }
}
