/*
 * Carries the device ID inside a NotifyCompleteSetApplicationInfo report.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.RptNotifyCompleteSetApplicationInfoNS
{
    public class DeviceInformation
    {
        public String DeviceID { get; set; }
    }
}
