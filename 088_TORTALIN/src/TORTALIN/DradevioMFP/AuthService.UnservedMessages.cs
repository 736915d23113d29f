/*
 * Handlers for device requests and notifications that the authentication server raises as events.
 * Each one answers through the event's Response object where the message expects an answer.
 * Notification handlers only write a log line and set nothing on a response. Request handlers set
 * Result to true to accept, or set it to false with an ErrorMessage to refuse. None of them keeps
 * state or calls back to the device.
 */
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
using System;

namespace TORTALIN.DradevioMFP
{
    /// <summary>
    /// The device messages the authentication server only acknowledges or refuses: notifications
    /// are logged, a panel change and a special user's charge are accepted, and panel dialogs,
    /// screen checks, selection lists and biometric registration (not used by this application)
    /// are refused with "Not implemented in this sample application".
    /// </summary>
    public partial class AuthService
    {
        private void m_AuthServer_UserBiometricDataRegistration(object sender, UserBiometricDataRegistrationEventArgs e)
        {
            // Unlike the four refusals further down, this refusal is logged together with the
            // sending device's address.
            LogHelper.WriteInfo("MFP > APP: User Biometric Data Registration from " + e.IPAddress + Environment.NewLine);
            // Result false with an ErrorMessage is the same refusal answer that the other unserved
            // requests below give.
            e.Response.Result = false;
            e.Response.ErrorMessage = "Not implemented in this sample application";
        }

        private void m_AuthServer_SpecialUserChargeNotify(object sender, SpecialUserChargeNotifyEventArgs e)
        {
            // The logged user is LargeUserID whenever it is not null, even if it is empty. UserID
            // is used only when LargeUserID is null.
            LogHelper.WriteInfo("MFP > APP: Special User Charge Notification from " + e.IPAddress + " (user " + (e.Request.LargeUserID ?? e.Request.UserID) + ")" + Environment.NewLine);
            // Accepted without recording the charge anywhere, so the log line above is all that
            // remains of it.
            e.Response.Result = true;
        }

        private void m_AuthServer_MyPanelChange(object sender, MyPanelChangeEventArgs e)
        {
            LogHelper.WriteInfo("MFP > APP: My Panel Change Request from " + e.IPAddress + Environment.NewLine);
            // Accepted with no action other than the log line.
            e.Response.Result = true;
        }

        private void m_AuthServer_CardWriteEndStatusNotify(object sender, CardWriteEndNotifyEventArgs e)
        {
            // Notification handlers set no response and only log; the card write and combined
            // authentication start and end handlers all follow this pattern.
            LogHelper.WriteInfo("MFP > APP: Card Write End Notification from " + e.IPAddress + Environment.NewLine);
        }

        private void m_AuthServer_CardWriteStartStatusNotify(object sender, CardWriteStartNotifyEventArgs e)
        {
            LogHelper.WriteInfo("MFP > APP: Card Write Start Notification from " + e.IPAddress + Environment.NewLine);
        }

        private void m_AuthServer_CombinedAuthenticationEndStatusNotify(object sender, CombinedAuthenticationEndNotifyEventArgs e)
        {
            LogHelper.WriteInfo("MFP > APP: Combined Authentication End Notification from " + e.IPAddress + Environment.NewLine);
        }

        private void m_AuthServer_CombinedAuthenticationStartStatusNotify(object sender, CombinedAuthenticationStartNotifyEventArgs e)
        {
            LogHelper.WriteInfo("MFP > APP: Combined Authentication Start Notification from " + e.IPAddress + Environment.NewLine);
        }

        private void m_AuthServer_PanelDialogClose(object sender, PanelDialogCloseEventArgs e)
        {
            LogHelper.WriteInfo("MFP > APP: Panel Dialog Close Notification from " + e.IPAddress + Environment.NewLine);
        }

        private void m_AuthServer_PanelDialogRequest(object sender, PanelDialogRequestEventArgs e)
        {
            // Refused without a log line, as are the screen validation and both selection list
            // requests below.
            e.Response.Result = false;
            e.Response.ErrorMessage = "Not implemented in this sample application";
        }

        private void m_AuthServer_PanelScreenValidate(object sender, PanelScreenValidateEventArgs e)
        {
            e.Response.Result = false;
            e.Response.ErrorMessage = "Not implemented in this sample application";
        }

        private void m_AuthServer_SelectionListItemsRequest(object sender, SelectionListItemsRequestEventArgs e)
        {
            e.Response.Result = false;
            e.Response.ErrorMessage = "Not implemented in this sample application";
        }

        private void m_AuthServer_SearchSelectionListItemsRequest(object sender, SearchSelectionListItemsRequestEventArgs e)
        {
            e.Response.Result = false;
            e.Response.ErrorMessage = "Not implemented in this sample application";
        }
    }
}
