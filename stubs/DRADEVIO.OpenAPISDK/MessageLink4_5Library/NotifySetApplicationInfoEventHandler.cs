// Stand-in for the device vendor's OpenAPI SDK library MessageLink4_5Library (not served): the same class as in MessageLink5_1Library (part 081), under this version's namespace.
namespace DRADEVIO.OpenAPISDK.MessageLink4_5Library
{
    public delegate void NotifySetApplicationInfoEventHandler(object sender, DevExtNotifySetApplicationInfoEventArgs e);
}
