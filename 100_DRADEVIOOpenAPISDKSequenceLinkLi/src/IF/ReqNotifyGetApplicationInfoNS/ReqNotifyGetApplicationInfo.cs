/*
 * XML data model of a GetApplicationInfo notify request: the function version, the device
 * information and the application registration. XmlIgnore keeps FileStream out of the XML, so the
 * stream is never carried by serialization and must be attached separately.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqNotifyGetApplicationInfoNS
{
    public class ReqNotifyGetApplicationInfo : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        public FunctionVersion FunctionVersion { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        [XmlIgnore()]
        public System.IO.Stream FileStream { get; set; }

        public new ReqNotifyGetApplicationInfo XmlDeserialize(string s)
        {
            return (ReqNotifyGetApplicationInfo)base.XmlDeserialize(s);
        }
    }
}
