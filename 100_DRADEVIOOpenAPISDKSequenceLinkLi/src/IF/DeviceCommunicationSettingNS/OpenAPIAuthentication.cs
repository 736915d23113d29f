/*
 * User name and password used for OpenAPI authentication when sending.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.DeviceCommunicationSettingNS
{
    public class OpenAPIAuthentication
    {
        public String UserName { get; set; }
        public String Password { get; set; }
    }
}
