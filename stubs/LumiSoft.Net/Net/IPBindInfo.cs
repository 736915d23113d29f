// Stand-in for the LumiSoft.Net mail library (not served): one address/port a server listens on.
using System.Net;

namespace LumiSoft.Net
{
    public class IPBindInfo
    {
        public IPBindInfo(string hostName, BindInfoProtocol protocol, IPAddress ip, int port)
        {
            Protocol = protocol;
            IP = ip;
            Port = port;
        }

        public BindInfoProtocol Protocol { get; private set; }
        public IPAddress IP { get; private set; }
        public int Port { get; private set; }
    }
}
