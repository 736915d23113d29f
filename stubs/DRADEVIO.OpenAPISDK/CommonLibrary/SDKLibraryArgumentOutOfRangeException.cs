// Stand-in for the device vendor's OpenAPI SDK library CommonLibrary (not served): thrown when an argument is out of its allowed range.
using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
    public class SDKLibraryArgumentOutOfRangeException : SDKLibraryException
    {
        public SDKLibraryArgumentOutOfRangeException() { }
        public SDKLibraryArgumentOutOfRangeException(string message) : base(message) { }
        public SDKLibraryArgumentOutOfRangeException(string message, Exception innerException) : base(message, innerException) { }
        public SDKLibraryArgumentOutOfRangeException(string paramName, string message) : base(message + " (" + paramName + ")") { }
    }
}
