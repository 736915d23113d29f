using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageLink4_13Library.IF.AppReqExtSetApplicationInfoNS
{
    public class User
    {
        public string Name { get; set; }
        public string GUID { get; set; }
    }
}
