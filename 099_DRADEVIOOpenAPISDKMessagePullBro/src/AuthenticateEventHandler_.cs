namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library
{
    /// <summary>
    /// Indicates the EventHandler for the authentication event.
    /// </summary>
    /// <param name="sender">Basic information data.</param>
    /// <param name="e">Authentication information.</param>
    public delegate void AuthenticateEventHandler(System.Object sender, DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.DevExtAuthenticateEventArgs e);
}
