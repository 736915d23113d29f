namespace DRADEVIO.OpenAPISDK.MessageLink4_10Library
{
    /// <summary>
    /// Event handler.<br/>
    /// Does processing in response to a notification message.
    /// </summary>
    public delegate void GetApplicationInfoEventHandler(object sender, DevExtGetApplicationInfoEventArgs e);
}
