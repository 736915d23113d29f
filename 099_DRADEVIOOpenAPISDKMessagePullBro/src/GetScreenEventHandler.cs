namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library
{
    /// <summary>
    /// Indicates the EventHandler for the screen acquisition event.
    /// </summary>
    /// <param name="sender">Basic information data.</param>
    /// <param name="e">Screen information including window ID.</param>
    public delegate void GetScreenEventHandler(System.Object sender, DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.DevExtGetScreenEventArgs e);
}
