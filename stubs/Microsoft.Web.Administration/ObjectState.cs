// Stand-in for IIS's Microsoft.Web.Administration (not served): run state of a site or pool.
namespace Microsoft.Web.Administration
{
    public enum ObjectState
    {
        Starting = 0,
        Started = 1,
        Stopping = 2,
        Stopped = 3,
        Unknown = 4
    }
}
