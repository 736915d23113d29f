/*
 * XML data model of a SetApplicationInfo notify request, holding the function version and the
 * device information. Because of XmlIgnore, FileStream is not part of the XML and must be set
 * apart from parsing.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqNotifySetApplicationInfoNS
{
    public class ReqNotifySetApplicationInfo : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        public FunctionVersion FunctionVersion { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        [XmlIgnore()]
        public System.IO.Stream FileStream { get; set; }

        public new ReqNotifySetApplicationInfo XmlDeserialize(string s)
        {
            return (ReqNotifySetApplicationInfo)base.XmlDeserialize(s);
        }
    }
}
