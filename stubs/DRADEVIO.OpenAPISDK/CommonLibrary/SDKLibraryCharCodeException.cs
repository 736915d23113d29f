// Stand-in for the device vendor's OpenAPI SDK library CommonLibrary (not served): thrown when a value holds characters of an invalid code.
using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
    public class SDKLibraryCharCodeException : SDKLibraryException
    {
        public SDKLibraryCharCodeException() { }
        public SDKLibraryCharCodeException(string message) : base(message) { }
        public SDKLibraryCharCodeException(string message, Exception innerException) : base(message, innerException) { }
    }
}
