using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageLink4_11Library.IF.Common.ResultNS
{
    public class Result
    {
        public string ResultInfo { get; set; }
        public ErrorInfo ErrorInfo { get; set; }
    }
}
