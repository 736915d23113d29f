/*
 * Holds a user name and password pair as plain strings; SendSetting holds one.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageLink5_1Library.IF.DeviceCommunicationSettingNS
{
    public class OpenAPIAuthentication
    {
        public string UserName { get; set; }
        public string Password { get; set; }
    }
}
