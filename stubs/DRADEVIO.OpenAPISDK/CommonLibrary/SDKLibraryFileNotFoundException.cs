// Stand-in for the device vendor's OpenAPI SDK library CommonLibrary (not served): thrown when a file the SDK needs is missing.
using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
    public class SDKLibraryFileNotFoundException : SDKLibraryException
    {
        public SDKLibraryFileNotFoundException(string message) : base(message) { }
        public SDKLibraryFileNotFoundException(string message, string fileName) : base(message) { FileName = fileName; }

        public string FileName { get; private set; }
    }
}
