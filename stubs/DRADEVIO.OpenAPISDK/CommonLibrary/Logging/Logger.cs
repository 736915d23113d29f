// Stand-in for the device vendor's OpenAPI SDK library CommonLibrary (not served): a log sink (folder, level, size limit) handed to the transport libraries.
using System;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Logging
{
    public class Logger
    {
        public Logger(string outputFolder, SDKLogLevel outputType) : this(outputFolder, outputType, 0)
        {
        }

        public Logger(string outputFolder, SDKLogLevel outputType, int maxSize)
        {
            OutputFolder = outputFolder;
            OutputType = outputType;
            MaxSize = maxSize;
        }

        public string OutputFolder { get; private set; }
        public SDKLogLevel OutputType { get; private set; }
        public int MaxSize { get; private set; }
    }
}
