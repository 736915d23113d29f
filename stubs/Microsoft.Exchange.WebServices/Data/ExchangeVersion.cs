// Stand-in for the Exchange Web Services managed API (not served): the schema versions a request names.
namespace Microsoft.Exchange.WebServices.Data
{
    public enum ExchangeVersion
    {
        Exchange2010_SP2
    }
}
