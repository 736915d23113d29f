// Stand-in for the LumiSoft.Net mail library (not served): handler of a server's Error event.
namespace LumiSoft.Net
{
    public delegate void ErrorEventHandler(object sender, Error_EventArgs e);
}
