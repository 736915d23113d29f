/*
 * Describes one error entry of a StatusInfo: the process name, status ID, fault and result, each
 * copied by SequenceManager.ToStatusInfo from a MessageLink error.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.FaultNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.StatusInfoNS
{
    public class StatusErrorInfo
    {
        public String ProcessName { get; set; }
        public String StatusID { get; set; }
        public Fault Fault { get; set; }
        public Result Result { get; set; }
    }
}
