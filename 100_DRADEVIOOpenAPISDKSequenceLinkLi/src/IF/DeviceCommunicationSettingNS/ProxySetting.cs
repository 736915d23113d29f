/*
 * Proxy use for sending: an on/off switch, the proxy address, and credentials of the Credentials
 * type from SequenceCommonLibrary.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.DeviceCommunicationSettingNS
{
    public class ProxySetting
    {
        public Boolean Enable { get; set; }
        public String ProxyAddress { get; set; }
        public Credentials Credentials { get; set; }
    }
}
