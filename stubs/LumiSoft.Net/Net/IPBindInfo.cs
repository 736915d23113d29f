// Stand-in for the LumiSoft.Net mail library (not served): one address/port a server listens on.
using System.Net;

namespace LumiSoft.Net
{
    public class IPBindInfo
    {
        public IPBindInfo(string hostName, BindInfoProtocol protocol, IPAddress ip, int port)
        {
            HostName = hostName;
            Protocol = protocol;
            IP = ip;
            Port = port;
        }

        public string HostName { get; private set; }
        public BindInfoProtocol Protocol { get; private set; }
        public IPAddress IP { get; private set; }
        public int Port { get; private set; }
    }
}
