/*
 * Answers device requests that the scan application does not handle. Each request handler sets
 * Result false and the same fixed ErrorMessage on e.Response, without reading e.Request. Three of
 * them log the sender's address before refusing. The dialog-close handler only logs and sets
 * nothing.
 */
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
using System;

namespace TORTALIN.DradevioMFP
{
    /// <summary>
    /// The device messages the scan application does not serve: input and panel-screen checks,
    /// panel dialogs (the application opens none) and the optional screen's web service info are
    /// refused with "Not implemented in this sample application"; a dialog close is only logged.
    /// </summary>
    public partial class ScanService
    {
        private void m_STAServer_InputControlValidate(object sender, InputControlValidateEventArgs e)
        {
            // The answer does not depend on the control or its input, so every validation fails
            // the same way.
            e.Response.Result = false;
            e.Response.ErrorMessage = "Not implemented in this sample application";
        }

        private void m_STAServer_PanelScreenValidate(object sender, PanelScreenValidateEventArgs e)
        {
            // Every panel screen is refused alike. Unlike the dialog handlers below, nothing is
            // logged.
            e.Response.Result = false;
            e.Response.ErrorMessage = "Not implemented in this sample application";
        }

        private void m_STAServer_PanelDialogRequest(object sender, PanelDialogRequestEventArgs e)
        {
            // The request is logged with the device address before the refusal, and each entry
            // ends in a newline.
            LogHelper.WriteInfo("MFP > APP: Panel Dialog Request from " + e.IPAddress + Environment.NewLine);
            e.Response.Result = false;
            e.Response.ErrorMessage = "Not implemented in this sample application";
        }

        private void m_STAServer_PanelDialogItemsRequest(object sender, PanelDialogItemsRequestEventArgs e)
        {
            LogHelper.WriteInfo("MFP > APP: Panel Dialog Items Request from " + e.IPAddress + Environment.NewLine);
            e.Response.Result = false;
            e.Response.ErrorMessage = "Not implemented in this sample application";
        }

        private void m_STAServer_PanelDialogClose(object sender, PanelDialogCloseEventArgs e)
        {
            // This is a notification, so only the log entry is written; no Result or ErrorMessage
            // is set on e.
            LogHelper.WriteInfo("MFP > APP: Panel Dialog Close Notification from " + e.IPAddress + Environment.NewLine);
        }

        private void m_STAServer_WebServiceAccessInfoWithOptionalScreen(object sender, WebServiceAccessInfoWithOptionalScreenEventArgs e)
        {
            LogHelper.WriteInfo("MFP > APP: Web Service Access Info (optional screen) Request from " + e.IPAddress + Environment.NewLine);
            // The refusal is the same for any web service request, after the same kind of log
            // entry.
            e.Response.Result = false;
            e.Response.ErrorMessage = "Not implemented in this sample application";
        }
    }
}
