/*
 * Bridges MessageLink5_1Library's device events to this library's events. StartReceiveEventControl
 * subscribes four handlers. For a request, the handler copies the MessageLink request into a new
 * IF request through REQUEST_TABLE and raises the matching DevReqManager event. It then copies the
 * Response that the application set during that call into a new MessageLink response through
 * RESPONSE_TABLE. Streams skip the tables and are assigned directly. The completion report is
 * one-way, so its handler builds no response.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Convert;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V5_1.Receive
{
    /// <summary>
    /// Receives the device's requests through MessageLink5_1Library and raises them as this library's events;
    /// the application's answer goes back to the device.
    /// </summary>
    internal class Receive : DevReqManager
    {
        /// <summary>
        /// The rows for all four inbound messages share this one table, and each CopyTo call gets
        /// the whole table. The left column names this library's types and the right column
        /// MessageLink's. Inbound copies pass true, so keep that pairing when adding a message.
        /// </summary>
        private static readonly string[,] REQUEST_TABLE =
        {
            { "ReqGetApplicationInfo.FunctionVersion", "DevReqExtGetApplicationInfo.FunctionVersion" },
            { "ReqGetApplicationInfo.DeviceInformation", "DevReqExtGetApplicationInfo.DeviceInformation" },
            { "ReqGetApplicationInfo.ApplicationRegistration", "DevReqExtGetApplicationInfo.ApplicationRegistration" },
            { "ReqGetApplicationInfo.User", "DevReqExtGetApplicationInfo.User" },
            { "ReqNotifyGetApplicationInfo.FunctionVersion", "DevReqExtNotifyGetApplicationInfo.FunctionVersion" },
            { "ReqNotifyGetApplicationInfo.DeviceInformation", "DevReqExtNotifyGetApplicationInfo.DeviceInformation" },
            { "ReqNotifyGetApplicationInfo.ApplicationRegistration", "DevReqExtNotifyGetApplicationInfo.ApplicationRegistration" },
            { "ReqNotifySetApplicationInfo.FunctionVersion", "DevReqExtNotifySetApplicationInfo.FunctionVersion" },
            { "ReqNotifySetApplicationInfo.DeviceInformation", "DevReqExtNotifySetApplicationInfo.DeviceInformation" },
            { "RptNotifyCompleteSetApplicationInfo.FunctionVersion", "DevRptExtNotifyCompleteSetApplicationInfo.FunctionVersion" },
            { "RptNotifyCompleteSetApplicationInfo.DeviceInformation", "DevRptExtNotifyCompleteSetApplicationInfo.DeviceInformation" },
        };

        /// <summary>
        /// The left column is this library's response and the right column MessageLink's. Outbound
        /// copies pass false. There is no FileStream row, so streams must be assigned by hand after
        /// the copy.
        /// </summary>
        private static readonly string[,] RESPONSE_TABLE =
        {
            { "ResGetApplicationInfo.FunctionVersion", "DevResExtGetApplicationInfo.FunctionVersion" },
            { "ResGetApplicationInfo.Result", "DevResExtGetApplicationInfo.Result" },
            { "ResGetApplicationInfo.theSignedForm", "DevResExtGetApplicationInfo.theSignedForm" },
            { "ResGetApplicationInfo.ContentID", "DevResExtGetApplicationInfo.ContentID" },
            { "ResNotifyGetApplicationInfo.FunctionVersion", "DevResExtNotifyGetApplicationInfo.FunctionVersion" },
            { "ResNotifyGetApplicationInfo.Result", "DevResExtNotifyGetApplicationInfo.Result" },
            { "ResNotifySetApplicationInfo.FunctionVersion", "DevResExtNotifySetApplicationInfo.FunctionVersion" },
            { "ResNotifySetApplicationInfo.Result", "DevResExtNotifySetApplicationInfo.Result" },
        };

        /// <summary>
        /// Supplied by the constructor and not created here. Start and Stop forward to it as well
        /// as changing the subscriptions.
        /// </summary>
        private readonly MessageLink5_1Library.MainControlManager m_MessageLinkMain;

        public Receive(MessageLink5_1Library.MainControlManager messageLinkMain)
        {
            this.m_MessageLinkMain = messageLinkMain;
        }

        public override FunctionVersion FunctionVersion
        {
            // The value depends only on the enum, so every instance reports Link5_1 whatever the
            // device sent.
            get { return FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Link5_1); }
        }

        public override void StartReceiveEventControl()
        {
            // The parameterless overload starts without asking for a cache.
            this.StartReceiveEventControl(false);
        }

        public override void StartReceiveEventControl(bool isCreateCache)
        {
            // The MessageLink side is started first, then the four handlers are attached. They are
            // attached again on every call, so pair each Start with a Stop before starting again.
            this.m_MessageLinkMain.StartReceiveEventControl(isCreateCache);
            this.m_MessageLinkMain.EventGetApplicationInfo += this.OnGetApplicationInfo;
            this.m_MessageLinkMain.EventNotifyGetApplicationInfo += this.OnNotifyGetApplicationInfo;
            this.m_MessageLinkMain.EventNotifySetApplicationInfo += this.OnNotifySetApplicationInfo;
            this.m_MessageLinkMain.EventNotifyCompleteSetApplicationInfo += this.OnNotifyCompleteSetApplicationInfo;
        }

        public override void StopReceiveEventControl()
        {
            // This is the mirror of the start: MessageLink is stopped, then the same four handlers
            // are detached.
            this.m_MessageLinkMain.StopReceiveEventControl();
            this.m_MessageLinkMain.EventGetApplicationInfo -= this.OnGetApplicationInfo;
            this.m_MessageLinkMain.EventNotifyGetApplicationInfo -= this.OnNotifyGetApplicationInfo;
            this.m_MessageLinkMain.EventNotifySetApplicationInfo -= this.OnNotifySetApplicationInfo;
            this.m_MessageLinkMain.EventNotifyCompleteSetApplicationInfo -= this.OnNotifyCompleteSetApplicationInfo;
        }

        /// <summary>
        /// Works in four steps: build an empty IF request, copy the MessageLink request into it,
        /// raise the library event, then build the MessageLink response from args.Response. Here
        /// the stream flows outward, from the application's answer to the device. In the two Notify
        /// handlers it flows inward, from the request to the application.
        /// </summary>
        private void OnGetApplicationInfo(object sender, MessageLink5_1Library.DevExtGetApplicationInfoEventArgs e)
        {
            GetApplicationInfoEventArgs args = new GetApplicationInfoEventArgs();
            args.Request = new IF.ReqGetApplicationInfoNS.ReqGetApplicationInfo();
            new CopyValue().CopyTo(true, REQUEST_TABLE, e.Request, args.Request);
            // The subscriber must set args.Response during this call, because the lines below read
            // it at once and dereference it for FileStream without a null check.
            this.OnEventGetApplicationInfo(this, args);
            // A new response object is built each time, so it holds only the RESPONSE_TABLE fields
            // and the stream set here.
            e.Response = new MessageLink5_1Library.IF.DevResExtGetApplicationInfoNS.DevResExtGetApplicationInfo();
            new CopyValue().CopyTo(false, RESPONSE_TABLE, args.Response, e.Response);
            // The stream reference itself is handed on; it is neither copied nor disposed here.
            e.Response.FileStream = args.Response.FileStream;
        }

        private void OnNotifyGetApplicationInfo(object sender, MessageLink5_1Library.DevExtNotifyGetApplicationInfoEventArgs e)
        {
            NotifyGetApplicationInfoEventArgs args = new NotifyGetApplicationInfoEventArgs();
            args.Request = new IF.ReqNotifyGetApplicationInfoNS.ReqNotifyGetApplicationInfo();
            new CopyValue().CopyTo(true, REQUEST_TABLE, e.Request, args.Request);
            // The stream is assigned before the event is raised, so the application reads the very
            // stream object that the MessageLink request holds.
            args.Request.FileStream = e.Request.FileStream;
            this.OnEventNotifyGetApplicationInfo(this, args);
            e.Response = new MessageLink5_1Library.IF.DevResExtNotifyGetApplicationInfoNS.DevResExtNotifyGetApplicationInfo();
            // Only FunctionVersion and Result have rows for this response type.
            new CopyValue().CopyTo(false, RESPONSE_TABLE, args.Response, e.Response);
        }

        private void OnNotifySetApplicationInfo(object sender, MessageLink5_1Library.DevExtNotifySetApplicationInfoEventArgs e)
        {
            NotifySetApplicationInfoEventArgs args = new NotifySetApplicationInfoEventArgs();
            args.Request = new IF.ReqNotifySetApplicationInfoNS.ReqNotifySetApplicationInfo();
            new CopyValue().CopyTo(true, REQUEST_TABLE, e.Request, args.Request);
            args.Request.FileStream = e.Request.FileStream;
            this.OnEventNotifySetApplicationInfo(this, args);
            e.Response = new MessageLink5_1Library.IF.DevResExtNotifySetApplicationInfoNS.DevResExtNotifySetApplicationInfo();
            new CopyValue().CopyTo(false, RESPONSE_TABLE, args.Response, e.Response);
        }

        private void OnNotifyCompleteSetApplicationInfo(object sender, MessageLink5_1Library.DevExtNotifyCompleteSetApplicationInfoEventArgs e)
        {
            NotifyCompleteSetApplicationInfoEventArgs args = new NotifyCompleteSetApplicationInfoEventArgs();
            args.Report = new IF.RptNotifyCompleteSetApplicationInfoNS.RptNotifyCompleteSetApplicationInfo();
            // The report goes through REQUEST_TABLE too, using its
            // RptNotifyCompleteSetApplicationInfo rows.
            new CopyValue().CopyTo(true, REQUEST_TABLE, e.Report, args.Report);
            // Nothing is read back after the event, because a report has no response to fill.
            this.OnEventNotifyCompleteSetApplicationInfo(this, args);
        }
    }
}
