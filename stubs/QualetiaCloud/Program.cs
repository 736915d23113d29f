// Stand-in for the QR-code sign-in cloud (a sign-in service, not here): command-line start of QrCloud.
using System;
using System.Threading;

namespace QualetiaCloud
{
    static class Program
    {
        /// <summary>QualetiaCloud.exe [port, default 5110]; runs until killed.</summary>
        static int Main(string[] args)
        {
            QrCloud cloud = new QrCloud(args.Length > 0 ? int.Parse(args[0]) : 5110);
            cloud.Start();
            Console.WriteLine("QR-code cloud stand-in on http://127.0.0.1:" + cloud.Port + "/");
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
