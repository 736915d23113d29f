// Stand-in for a printer of the device vendor (devices are not here): command-line start of the stand-in device on 127.0.0.1 and its panel.
using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using DRADEVIO.OpenAPISDK.DeviceStandIn;

namespace DeviceStandInStart
{
    static class Program
    {
        /// <summary>
        /// DeviceStandIn.exe [admin-password, default 12345678] [SDK server's auth port, default 51007]
        /// [its pull-print port, default 51009] [its address, default 127.0.0.1]: the setup device (OpenAPI 50001, description 80), the
        /// OpenAPI web service (50083) and the SNMP agent (UDP 161), holding the authentication
        /// application TortalinAuthApp as registered earlier; with Cert/cert.p12 beside it (made by the build)
        /// the OpenAPI port also takes TLS, and the SSL port 50003 too, as a device does once its setup turned SSL on. Panel commands on standard input:
        /// card &lt;hex&gt;, start &lt;print-object-id&gt;..., status &lt;driver-job-id&gt; &lt;status&gt;,
        /// send &lt;message&gt; &lt;inner-xml&gt; (to the auth port), apps, settings, quit. Runs until killed
        /// once standard input ends.
        /// </summary>
        static int Main(string[] args)
        {
            string password = args.Length > 0 ? args[0] : "12345678";
            string server = args.Length > 3 ? args[3] : "127.0.0.1";
            StandInPanel auth = new StandInPanel(args.Length > 1 ? int.Parse(args[1]) : 51007, server);
            StandInPanel print = new StandInPanel(args.Length > 2 ? int.Parse(args[2]) : 51009, server);
            using (StandInSetupDevice setup = new StandInSetupDevice(password, 50001, 80))
            using (StandInIwsDevice web = new StandInIwsDevice(password, 50083))
            using (StandInSnmpDevice snmp = new StandInSnmpDevice(161))
            {
                string certificate = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Cert", "cert.p12");
                if (File.Exists(certificate))
                {
                    setup.Certificate = new X509Certificate2(certificate, "");
                    setup.SslPortNo = 50003;
                }
                setup.Start();
                web.Start();
                snmp.Start();
                int appNo = setup.Setup.AddApplication("TortalinAuthApp", "FenteTec Authentication", "Authentication", 4, 12);
                Console.WriteLine("Stand-in device on 127.0.0.1: OpenAPI 50001" + (setup.Certificate != null ? " (plain and TLS), TLS 50003" : "") + ", description 80, web service 50083, SNMP 161; "
                    + "authentication application TortalinAuthApp is number " + appNo + "; panel to " + server + ":" + auth.Port + "/" + print.Port);
                string line;
                while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
                {
                    string[] words = line.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    if (words.Length == 0)
                        continue;
                    try
                    {
                        switch (words[0])
                        {
                            case "card":
                                Console.WriteLine(auth.Send("UserAuthenticate", "<CardType>IcCard</CardType><AuthenticationData>"
                                    + Convert.ToBase64String(Hex(words[1])) + "</AuthenticationData><AuthenticationScreen><ScreenID>AUTHSCREEN</ScreenID></AuthenticationScreen>").OuterXml);
                                break;
                            case "start":
                                Console.WriteLine(print.StartJob(Rest(words, 1)).OuterXml);
                                break;
                            case "status":
                                Console.WriteLine(print.ReportJobStatus(int.Parse(words[1]), words[2]).OuterXml);
                                break;
                            case "send":
                                Console.WriteLine(auth.Send(words[1], string.Join(" ", Rest(words, 2))).OuterXml);
                                break;
                            case "apps":
                                foreach (int no in setup.Setup.ApplicationNumbers)
                                    Console.WriteLine(no + " logged in: " + (setup.Setup.LoggedInAccount(no) ?? "-"));
                                break;
                            case "settings":
                                foreach (string name in setup.RemoteSetupNames)
                                    Console.WriteLine(setup.GetRemoteSetup(name));
                                break;
                            default:
                                Console.WriteLine("commands: card <hex>, start <id>..., status <job> <status>, send <message> <xml>, apps, settings, quit");
                                break;
                        }
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.GetType().Name + ": " + ex.Message);
                    }
                }
                if (line == null)
                    Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }

        private static string[] Rest(string[] words, int from)
        {
            string[] rest = new string[Math.Max(0, words.Length - from)];
            Array.Copy(words, from, rest, 0, rest.Length);
            return rest;
        }

        private static byte[] Hex(string text)
        {
            byte[] bytes = new byte[text.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
                bytes[i] = Convert.ToByte(text.Substring(i * 2, 2), 16);
            return bytes;
        }
    }
}
