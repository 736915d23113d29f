using System;
using System.IO;
using System.Runtime.CompilerServices;
using CloudOfficeInstallTool;
using CloudOfficeInstallTool.Common;
using Newtonsoft.Json;

namespace KMInstall
{
    static class Program
    {
        /// <summary>
        /// KMInstall.exe Install|Uninstall "&lt;device-ip&gt;" "&lt;sdk-server-ip&gt;" "&lt;auth-type&gt;": KMAppConsole.Install
        /// or DeleteAuth for that device. The tool's log lines go to the output; the last line is the
        /// result 088 reads, {"Code":0|1,"Msg":...,"Sn":...} (Code 0: done).
        /// </summary>
        static int Main(string[] args)
        {
            // 088 starts this exe by a Windows-style path (<MfpInstallPath>KmInstallTool\KMInstall.exe): on Mono
            // the application base is then the folder above this one, where 057's files are not. Run in a
            // domain based on this exe's own folder.
            string exe = typeof(Program).Assembly.Location.Replace('\\', '/');
            string dir = Path.GetDirectoryName(exe);
            if (!string.Equals(AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/'), dir, StringComparison.Ordinal))
            {
                AppDomain domain = AppDomain.CreateDomain("KMInstall", null, new AppDomainSetup { ApplicationBase = dir + "/", ConfigurationFile = exe + ".config" });
                return domain.ExecuteAssembly(exe, args);
            }
            return Run(args);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static int Run(string[] args)
        {
            if (args.Length < 3)
            {
                Console.Error.WriteLine("usage: KMInstall.exe Install|Uninstall <device-ip> <sdk-server-ip> [auth-type]");
                return 2;
            }
            LogHelper.Logged += Console.WriteLine;
            string authType = args.Length > 3 ? args[3] : "";
            string sn = "";
            string msg;
            bool done;
            if (args[0] == "Uninstall")
                done = new KMAppConsole().DeleteAuth(args[1], out msg, args[2], authType);
            else
                done = new KMAppConsole().Install(args[1], out sn, out msg, args[2], authType) > 0;
            Console.WriteLine(JsonConvert.SerializeObject(new { Code = done ? 0 : 1, Msg = msg, Sn = sn }));
            return done ? 0 : 1;
        }
    }
}
