namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library
{
    /// <summary>
    /// Indicates the EventHandler for the print restriction notification event.
    /// </summary>
    /// <param name="sender">Basic information data.</param>
    /// <param name="e">Print restriction information.</param>
    public delegate void SetPrintLimitationEventHandler(System.Object sender, DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.DevExtSetPrintLimitationEventArgs e);
}
