using System;

namespace DRADEVIO.OpenAPISDK.MessageLink4_11Library {
    /// <summary>
    /// Delegate method of DeviceExternalAppLink interface.
    /// IF.DeviceExtAppLink.DeviceExternalAppLink.getApplicationInfo()
    /// </summary>
    /// <param name="sender">Sender</param>
    /// <param name="e">Event info</param>
    public delegate void GetApplicationInfoEventHandler(object sender, DevExtGetApplicationInfoEventArgs e);
}
