using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

// ConfigUtils and the writer queues are process-wide statics: run the tests one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Logs.Tests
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

        /// <summary>Calls read until done accepts the value or 15 seconds pass.</summary>
        public static T Poll<T>(Func<T> read, Func<T, bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(15);
            T value = read();
            while (!done(value) && DateTime.Now < end)
            {
                Thread.Sleep(100);
                value = read();
            }
            return value;
        }
    }
}
