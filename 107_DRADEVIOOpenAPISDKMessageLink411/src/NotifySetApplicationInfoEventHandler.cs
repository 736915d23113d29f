using System;

namespace DRADEVIO.OpenAPISDK.MessageLink4_11Library {
    /// <summary>
    /// Delegate method of StatusNotification interface.
    /// IF.ExtAppStatusNotification.DEVExtAppStatusNotification.notifySetApplicationInfo()
    /// </summary>
    /// <param name="sender">Sender</param>
    /// <param name="e">Event info</param>
    public delegate void NotifySetApplicationInfoEventHandler(object sender, DevExtNotifySetApplicationInfoEventArgs e);
}
