using System;
using System.Net;
using System.Net.Sockets;
using Xunit;

// ConfigUtils, BaseBll's address and the hub stand-ins are process-wide: run the tests one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Drive.Tests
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
