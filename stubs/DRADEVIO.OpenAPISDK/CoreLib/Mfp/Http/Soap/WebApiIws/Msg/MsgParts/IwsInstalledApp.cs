// Stand-in for the device vendor's OpenAPI SDK library CoreLib (not served): one application of a device's IWS application list.
namespace DRADEVIO.CoreLib.Mfp.Http.Soap.WebApiIws.Msg.MsgParts
{
    public class IwsInstalledApp
    {
        public string AppID { get; set; }
        public string Name { get; set; }
        public string Version { get; set; }
    }
}
