namespace DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.DevReqExtSetPrintLimitationNS
{
    /// <summary>
    /// DevReqExtSetPrintLimitation message of the device (its fields are not used by this library's code).
    /// </summary>
    public class DevReqExtSetPrintLimitation
    {
    }
}
