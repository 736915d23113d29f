namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library
{
    /// <summary>
    /// Indicates the EventHandler for the close screen event when the MPBrowser calls Close().
    /// </summary>
    /// <param name="sender">Basic information data.</param>
    /// <param name="e">Screen information including window ID.</param>
    public delegate void CloseScreenEventHandler(System.Object sender, DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.DevExtCloseScreenEventArgs e);
}
