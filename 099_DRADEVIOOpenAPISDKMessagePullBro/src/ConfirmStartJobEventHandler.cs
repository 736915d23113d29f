namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library
{
    /// <summary>
    /// Indicates the EventHandler for the confirmation event of the UserBox function.
    /// </summary>
    /// <param name="sender">Basic information data.</param>
    /// <param name="e">Screen information including Notifier ID.</param>
    public delegate void ConfirmStartJobEventHandler(System.Object sender, DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.DevExtConfirmStartJobEventArgs e);
}
