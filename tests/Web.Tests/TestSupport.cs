using System.Net;
using System.Net.Sockets;
using Xunit;

// The site and the hub stand-in are per test; run the tests one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Web.Tests
{
    static class TestSupport
    {
        public static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }
}
