// Stand-in for the Exchange Web Services managed API (not served): the callback that decides whether autodiscover follows a redirect.
namespace Microsoft.Exchange.WebServices.Autodiscover
{
    public delegate bool AutodiscoverRedirectionUrlValidationCallback(string redirectionUrl);
}
