namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.DevReqExtSetPrintLimitationNS
{
    /// <summary>
    /// DevReqExtSetPrintLimitation message of the device (its fields are not used by this library's code).
    /// </summary>
    public class DevReqExtSetPrintLimitation
    {
    }
}
