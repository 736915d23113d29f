/*
 * Carries the application's answer to a device's NotifySetApplicationInfo request. Receive copies
 * only FunctionVersion and Result into the MessageLink response, and XmlDeserialize returns the
 * base result cast to this type.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ResNotifySetApplicationInfoNS
{
    public class ResNotifySetApplicationInfo : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        public FunctionVersion FunctionVersion { get; set; }
        public Result Result { get; set; }

        public new ResNotifySetApplicationInfo XmlDeserialize(string s)
        {
            return (ResNotifySetApplicationInfo)base.XmlDeserialize(s);
        }
    }
}
