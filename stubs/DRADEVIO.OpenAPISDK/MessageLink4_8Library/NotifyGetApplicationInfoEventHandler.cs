// Stand-in for the device vendor's OpenAPI SDK library MessageLink4_8Library (not served): the same class as in MessageLink5_1Library (part 081), under this version's namespace.
namespace DRADEVIO.OpenAPISDK.MessageLink4_8Library
{
    public delegate void NotifyGetApplicationInfoEventHandler(object sender, DevExtNotifyGetApplicationInfoEventArgs e);
}
