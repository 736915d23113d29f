using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageLink4_10Library.IF.DevReqExtNotifySetApplicationInfoNS
{
    public class User
    {
        public string Name { get; set; }
        public string GUID { get; set; }
    }
}
