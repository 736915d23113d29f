namespace DRADEVIO.OpenAPISDK.MessageLink4_10Library
{
    /// <summary>
    /// Event handler.<br/>
    /// Does processing in response to a notification message.<br/>
    /// </summary>
    public delegate void NotifyCompleteSetApplicationInfoEventHandler(object sender, DevExtNotifyCompleteSetApplicationInfoEventArgs e);
}
