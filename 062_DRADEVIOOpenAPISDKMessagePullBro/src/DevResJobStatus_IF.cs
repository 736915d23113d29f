/*
 * Declares the delegate types that handlers for device connection, authentication, screen, data,
 * job and print-limitation events must match, each taking the sender and its own event-argument
 * type, and defines a flags enum of security protocol kinds. Each enum value is a separate bit, so
 * several protocols can be combined with bitwise OR; for example, Tls11 | Tls12 gives 0x000C.
 */
using System;

using System.Security.Cryptography.X509Certificates;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library
{
    #region Event declaration

    /// <summary>Connect event</summary>
    public delegate void ConnectEventHandler(object sender, DevExtConnectEventArgs e);

    /// <summary>Disconnect event</summary>
    public delegate void DisconnectEventHandler(object sender, DevExtDisconnectEventArgs e);

    /// <summary>Authenticate event</summary>
    public delegate void AuthenticateEventHandler(object sender, DevExtAuthenticateEventArgs e);

    /// <summary>Get Screen Event</summary>
    public delegate void GetScreenEventHandler(object sender, DevExtGetScreenEventArgs e);

    /// <summary>Get Data Event</summary>
    public delegate void GetDataEventHandler(object sender, DevExtGetDataEventArgs e);

    /// <summary>Start Job Event</summary>
    public delegate void StartJobEventHandler(object sender, DevExtStartJobEventArgs e);

    /// <summary>Confirm Start Job Event</summary>
    public delegate void ConfirmStartJobEventHandler(object sender, DevExtConfirmStartJobEventArgs e);
    /// <summary>Job Status Event</summary>
    public delegate void JobStatusEventHandler(object sender, DevExtJobStatusEventArgs e);

    /// <summary>
    /// Notify Close Screen Event; a handler receives the sender and a
    /// DevExtNotifyCloseScreenEventArgs, which is a different argument type from the one the Close
    /// Screen Event below uses.
    /// </summary>
    public delegate void NotifyCloseScreenEventHandler(object sender, DevExtNotifyCloseScreenEventArgs e);

    /// <summary>Close Screen Event</summary>
    public delegate void CloseScreenEventHandler(object sender, DevExtCloseScreenEventArgs e);

    /// <summary>
    /// Set Print Limitation Event; a handler must accept the sender and a
    /// DevExtSetPrintLimitationEventArgs.
    /// </summary>
    public delegate void SetPrintLimitationEventHandler(object sender, DevExtSetPrintLimitationEventArgs e);
    #endregion
}

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// セキュリティプロトコルの種類の定義
    /// </summary>
    [Flags()]
    public enum SslProtocolType { Ssl3 = 0x0001, Tls = 0x0002, Tls11 = 0x0004, Tls12 = 0x0008 };
}
