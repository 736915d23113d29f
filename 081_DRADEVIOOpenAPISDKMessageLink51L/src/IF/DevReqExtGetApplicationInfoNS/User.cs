/*
 * Pairs a user name with a GUID string; neither value is parsed or checked.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageLink5_1Library.IF.DevReqExtGetApplicationInfoNS
{
    public class User
    {
        public string Name { get; set; }
        public string GUID { get; set; }
    }
}
