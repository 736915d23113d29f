// Stand-in for the Exchange Web Services managed API (not served): an error answered by the server or the transport.
using System;

namespace Microsoft.Exchange.WebServices.Data
{
    public class ServiceResponseException : Exception
    {
        public ServiceResponseException(string message) : base(message)
        {
        }

        public ServiceResponseException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
