// Stand-in for the Exchange Web Services managed API (not served): user name and password sent as HTTP credentials.
using System.Net;

namespace Microsoft.Exchange.WebServices.Data
{
    public sealed class WebCredentials : ExchangeCredentials
    {
        private readonly NetworkCredential credential;

        public WebCredentials(string username, string password)
        {
            credential = new NetworkCredential(username, password);
        }

        internal override ICredentials Credentials
        {
            get { return credential; }
        }
    }
}
