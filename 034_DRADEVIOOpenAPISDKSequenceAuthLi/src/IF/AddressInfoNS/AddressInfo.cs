namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.AddressInfoNS
{
    /// <summary>
    /// Address of the device, held by Configuration. The library's files read none of its content.
    /// </summary>
    public class AddressInfo
    {
    }
}
