/*
 * Delegate type for handlers receiving GetApplicationInfoEventArgs together with the sending
 * object.
 */
namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary
{
    public delegate void GetApplicationInfoEventHandler(object sender, GetApplicationInfoEventArgs e);
}
