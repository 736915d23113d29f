namespace DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.DevReqExtGetDataNS
{
    /// <summary>
    /// DevReqExtGetData message of the device (its fields are not used by this library's code).
    /// </summary>
    public class DevReqExtGetData
    {
    }
}
