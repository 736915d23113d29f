namespace DRADEVIO.OpenAPISDK.MessageLink4_10Library
{
    /// <summary>
    /// Event handler.<br/>
    /// Does processing in response to a notification message.<br/>
    /// </summary>
    public delegate void NotifySetApplicationInfoEventHandler(object sender, DevExtNotifySetApplicationInfoEventArgs e);
}
