using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageLink4_11Library.IF.CommonLibrarySettingNS
{
    public class LogInfo
    {
        public string OutputFolder { get; set; }
        public DRADEVIO.OpenAPISDK.CommonLibrary.Facade.SDKLogLevel OutputType { get; set; }
        public int MaxSize { get; set; }
    }
}
