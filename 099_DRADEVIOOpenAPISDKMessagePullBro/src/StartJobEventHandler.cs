namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library
{
    /// <summary>
    /// Indicates the EventHandler for the start operation event.
    /// </summary>
    /// <param name="sender">Basic information data.</param>
    /// <param name="e">Screen information including resource ID.</param>
    public delegate void StartJobEventHandler(System.Object sender, DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.DevExtStartJobEventArgs e);
}
