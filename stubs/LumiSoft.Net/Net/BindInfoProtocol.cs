// Stand-in for the LumiSoft.Net mail library (not served): protocol of a listening binding.
namespace LumiSoft.Net
{
    public enum BindInfoProtocol
    {
        TCP,
        UDP
    }
}
