using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageLink4_11Library.IF.DevReqExtNotifyGetApplicationInfoNS
{
    public class User
    {
        public string Name { get; set; }
        public string GUID { get; set; }
    }
}
