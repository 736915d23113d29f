/*
 * Protocol version as major and minor parts, both kept as strings.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.DeviceCommunicationSettingNS
{
    public class ProtocolVersion
    {
        public String Major { get; set; }
        public String Minor { get; set; }
    }
}
