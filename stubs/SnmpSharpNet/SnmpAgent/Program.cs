// Stand-in for a printer's SNMP agent (not here: printers are devices): command-line start of TableAgent.
using System;
using System.Threading;

namespace SnmpAgent
{
    static class Program
    {
        /// <summary>SnmpAgent.exe &lt;table file&gt; [port, default 161] [community, default public]; runs until killed.</summary>
        static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: SnmpAgent.exe <table file> [port] [community]");
                return 2;
            }
            var table = TableAgent.LoadTable(args[0]);
            int port = args.Length > 1 ? int.Parse(args[1]) : 161;
            var agent = new TableAgent(table, args.Length > 2 ? args[2] : "public");
            agent.Start(port);
            Console.WriteLine("SNMP agent on 127.0.0.1:" + agent.Port + ", " + table.Count + " values");
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
