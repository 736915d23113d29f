namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library
{
    /// <summary>
    /// Indicates the EventHandler for the job status information when a print operation is finished.
    /// </summary>
    /// <param name="sender">Basic information data.</param>
    /// <param name="e">Job status information.</param>
    public delegate void JobStatusEventHandler(System.Object sender, DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.DevExtJobStatusEventArgs e);
}
