// Stand-in for the device vendor's OpenAPI SDK library CommonLibrary (not served): thrown when the API number is out of range.
using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
    public class SDKLibraryAPInoOutOfRangeException : SDKLibraryException
    {
        public SDKLibraryAPInoOutOfRangeException() { }
        public SDKLibraryAPInoOutOfRangeException(string message) : base(message) { }
        public SDKLibraryAPInoOutOfRangeException(string message, Exception innerException) : base(message, innerException) { }
    }
}
