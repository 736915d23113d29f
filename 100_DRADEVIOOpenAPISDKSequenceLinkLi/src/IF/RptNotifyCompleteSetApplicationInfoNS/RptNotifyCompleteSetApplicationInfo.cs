/*
 * Carries a device's report that setting application info has completed. Receive fills
 * FunctionVersion and DeviceInformation from the MessageLink report through REQUEST_TABLE, and no
 * answer is built for it.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.RptNotifyCompleteSetApplicationInfoNS
{
    public class RptNotifyCompleteSetApplicationInfo : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        public FunctionVersion FunctionVersion { get; set; }
        public DeviceInformation DeviceInformation { get; set; }

        public new RptNotifyCompleteSetApplicationInfo XmlDeserialize(string s)
        {
            return (RptNotifyCompleteSetApplicationInfo)base.XmlDeserialize(s);
        }
    }
}
