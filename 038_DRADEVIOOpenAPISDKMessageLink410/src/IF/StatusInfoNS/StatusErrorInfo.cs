using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageLink4_10Library.IF.StatusInfoNS
{
    public class StatusErrorInfo
    {
        public string ProcessName { get; set; }
        public string StatusID { get; set; }
        public DRADEVIO.OpenAPISDK.MessageLink4_10Library.IF.Common.FaultNS.Fault Fault { get; set; }
        public DRADEVIO.OpenAPISDK.MessageLink4_10Library.IF.Common.ResultNS.Result Result { get; set; }
    }
}
