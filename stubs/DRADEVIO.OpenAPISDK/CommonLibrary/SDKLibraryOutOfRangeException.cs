// Stand-in for the device vendor's OpenAPI SDK library CommonLibrary (not served): thrown when a value is out of range.
using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
    public class SDKLibraryOutOfRangeException : SDKLibraryException
    {
        public SDKLibraryOutOfRangeException() { }
        public SDKLibraryOutOfRangeException(string message) : base(message) { }
        public SDKLibraryOutOfRangeException(string message, Exception innerException) : base(message, innerException) { }
    }
}
