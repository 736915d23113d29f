// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): the log settings of CommonLibrarySetting (output type, folder and size), as MainCheckManager.InitCommonLibrarySetting reads them.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS
{
    public class LogInfo
    {
        public int OutputType { get; set; }
        public string OutputFolder { get; set; }
        public int MaxSize { get; set; }

        public LogInfo Clone()
        {
            return (LogInfo)MemberwiseClone();
        }
    }
}
