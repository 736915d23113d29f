/*
 * Log settings: the output folder, the SDK log level and a maximum size.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.CommonLibrarySettingNS
{
    public class LogInfo
    {
        public String OutputFolder { get; set; }
        public DRADEVIO.OpenAPISDK.CommonLibrary.Facade.SDKLogLevel OutputType { get; set; }
        public Int32 MaxSize { get; set; }
    }
}
