namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library
{
    /// <summary>
    /// Indicates the EventHandler for the connected event.
    /// </summary>
    /// <param name="sender">Basic information data.</param>
    /// <param name="e">Device information data.</param>
    public delegate void ConnectEventHandler(System.Object sender, DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.DevExtConnectEventArgs e);
}
