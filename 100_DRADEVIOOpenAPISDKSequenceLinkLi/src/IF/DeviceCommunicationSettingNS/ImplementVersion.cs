/*
 * Implementation version split into a core part and a device-customize part.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.DeviceCommunicationSettingNS
{
    public class ImplementVersion
    {
        public String Core { get; set; }
        public String DeviceCustomize { get; set; }
    }
}
