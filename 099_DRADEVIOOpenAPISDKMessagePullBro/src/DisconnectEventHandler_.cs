namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library
{
    /// <summary>
    /// Indicates the EventHandler for the disconnected event.
    /// </summary>
    /// <param name="sender">Basic information data.</param>
    /// <param name="e">Device information data.</param>
    public delegate void DisconnectEventHandler(System.Object sender, DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.DevExtDisconnectEventArgs e);
}
