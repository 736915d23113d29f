// Stand-in for IIS's Microsoft.Web.Administration (not served): the account a pool runs under.
namespace Microsoft.Web.Administration
{
    public enum ProcessModelIdentityType
    {
        LocalSystem = 0
    }
}
