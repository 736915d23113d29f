using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageLink5_0Library.IF.StatusInfoNS
{
    public class StatusErrorInfo
    {
        public string ProcessName { get; set; }
        public string StatusID { get; set; }
        public DRADEVIO.OpenAPISDK.MessageLink5_0Library.IF.Common.FaultNS.Fault Fault { get; set; }
        public DRADEVIO.OpenAPISDK.MessageLink5_0Library.IF.Common.ResultNS.Result Result { get; set; }
    }
}
