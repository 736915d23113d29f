// Stand-in for the device vendor's OpenAPI SDK library CommonLibrary (not served): thrown when the log could not be written.
using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
    public class SDKLibraryLogException : SDKLibraryException
    {
        public SDKLibraryLogException() { }
        public SDKLibraryLogException(string message) : base(message) { }
        public SDKLibraryLogException(string message, Exception innerException) : base(message, innerException) { }
    }
}
