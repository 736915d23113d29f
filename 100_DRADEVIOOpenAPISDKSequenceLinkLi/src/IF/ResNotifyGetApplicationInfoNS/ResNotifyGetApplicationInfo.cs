/*
 * Carries the application's answer to a device's NotifyGetApplicationInfo request. Receive copies
 * only FunctionVersion and Result into the MessageLink response, and XmlDeserialize returns the
 * base result cast to this type.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ResNotifyGetApplicationInfoNS
{
    public class ResNotifyGetApplicationInfo : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        public FunctionVersion FunctionVersion { get; set; }
        public Result Result { get; set; }

        public new ResNotifyGetApplicationInfo XmlDeserialize(string s)
        {
            return (ResNotifyGetApplicationInfo)base.XmlDeserialize(s);
        }
    }
}
