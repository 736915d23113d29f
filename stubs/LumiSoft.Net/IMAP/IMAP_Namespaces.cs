// Stand-in for the LumiSoft.Net mail library (not served): 049 names the IMAP namespaces in using lines
// only; these markers let those namespaces exist. No IMAP member is called.
namespace LumiSoft.Net.IMAP
{
    internal static class IMAP_Namespace { }
}

namespace LumiSoft.Net.IMAP.Server
{
    internal static class IMAP_ServerNamespace { }
}
