using GalbeNex.Logs.Bll;
using GalbeNex.Logs.Dal;
using GalbeNex.Logs.DTO;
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
        /// <summary>
        /// EF6 fills its entity-set cache on a context type's first use and reads it without a lock,
        /// so the log writer's first insert and a first query on two threads can fail together
        /// (seen on Mono as a NullReferenceException in MetadataOptimization on the writer's pool
        /// thread, which ends the test process): one query on this thread fills it first.
        /// No hub runs beside these tests: with no hub address the server's registration loop sends
        /// no request (on Mono, a request still open when the runner unloads the test domain hangs
        /// the unload).
        /// </summary>
        static TestSupport()
        {
            BaseBll.BusinessAddress = string.Empty;
            LogInfoDal.Instance.GetPageList(new GetPageListParamModel { PageIndex = 1, PageSize = 1, Date = DateTime.Today, EndHour = 23, EndMinute = 59, EndSecond = 59 });
        }

        /// <summary>Runs the static constructor above before a test starts any thread.</summary>
        public static void LoadModel()
        {
        }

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
