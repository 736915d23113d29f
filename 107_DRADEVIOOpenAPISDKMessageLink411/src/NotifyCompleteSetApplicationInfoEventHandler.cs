using System;

namespace DRADEVIO.OpenAPISDK.MessageLink4_11Library {
    /// <summary>
    /// Delegate method of StatusNotification interface.
    /// IF.ExtAppStatusNotification.DEVExtAppStatusNotification.notifyCompleteSetApplicationInfo()
    /// </summary>
    /// <param name="sender">Sender</param>
    /// <param name="e">Event info</param>
    public delegate void NotifyCompleteSetApplicationInfoEventHandler(object sender, DevExtNotifyCompleteSetApplicationInfoEventArgs e);
}
