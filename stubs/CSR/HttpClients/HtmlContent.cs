// Stand-in for the in-house CSR framework (not served): the answer of one CSR.HttpClients.HttpClient request.
using System;

namespace CSR.HttpClients
{
    public class HtmlContent : IDisposable
    {
        /// <summary>True for a 2xx answer.</summary>
        public bool Success { get; internal set; }

        /// <summary>The body read as text (charset of the answer, else UTF-8); null when no answer came.</summary>
        public string Html { get; internal set; }

        public string StatusDescription { get; internal set; }

        /// <summary>The exception of a failed request (connection, timeout or an error status); null otherwise.</summary>
        public Exception Error { get; internal set; }

        /// <summary>The body is read and the response closed before the content is handed out: nothing is left to release.</summary>
        public void Dispose()
        {
        }
    }
}
