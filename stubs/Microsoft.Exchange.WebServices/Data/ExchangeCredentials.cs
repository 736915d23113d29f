// Stand-in for the Exchange Web Services managed API (not served): credentials handed to each HTTP request.
using System.Net;

namespace Microsoft.Exchange.WebServices.Data
{
    public abstract class ExchangeCredentials
    {
        internal abstract ICredentials Credentials { get; }
    }
}
