using DRADEVIO.CoreLib.Mfp.Common;
using DRADEVIO.CoreLib.Mfp;
using DradeVio.IwsTools.OpenApis;
using System;
using System.Diagnostics;
using CloudOfficeInstallTool.KM.Dto;
using CloudOfficeInstallTool.Common;

namespace CloudOfficeInstallTool.KM.DeviceConfig
{
    /// <summary>
    /// 系统配置
    /// </summary>
    public class SystemConfig : IDeviceConfig
    {
        /// <summary>
        /// Runs KMMfpConfig.exe from the mfpconfig folder and logs its output line by line. Errors
        /// are logged and give false instead of being thrown.
        /// </summary>
        public bool Config(string ip, string passwrod, DeviceConfigInfoDto deviceConfigInfo)
        {
            bool result = false;
            try
            {
                MfpInfo fo = new MfpInfo(ip);
                fo.AdminPassword = passwrod;
                var mfpClient = new MfpClient(fo.Address);
                mfpClient.AdminPassword = fo.AdminPassword;
                mfpClient.OpenApiUserName = fo.OpenApiUserName;
                mfpClient.OpenApiPassword = fo.OpenApiPassword;
                // The client is used only to read the setup version passed as the third argument,
                // for example "3.8".
                mfpClient.ClearCache();
                //进程启动信息 
                ProcessStartInfo startInfo = new ProcessStartInfo(AppDomain.CurrentDomain.BaseDirectory + @"mfpconfig/KMMfpConfig.exe");
                // A null ip or password becomes an empty string, so the version stays the third
                // argument. Each value is quoted separately.
                startInfo.Arguments = "\"" + (ip ?? string.Empty) + "\" \"" + (passwrod ?? string.Empty) + "\" \"" + mfpClient.OpenApiSetupVersion.Major + "." + mfpClient.OpenApiSetupVersion.Minor + "\"";
                startInfo.UseShellExecute = false;
                startInfo.CreateNoWindow = true;
                startInfo.RedirectStandardOutput = true;
                startInfo.WindowStyle = ProcessWindowStyle.Hidden;
                //启动应用程序／进程 
                Process process = Process.Start(startInfo);
                //获取 process 进程中正在执行的应用程序向 .NET 应用程序写入的输出流 
                bool readContenue = true;
                while (readContenue)
                {
                    string res = process.StandardOutput.ReadLine();
                    // Logging stops at the first empty line or at end of output. Later lines are
                    // discarded, and success follows the exit code.
                    if (string.IsNullOrEmpty(res))
                    {
                        readContenue = false;
                        process.StandardOutput.ReadToEnd();
                        process.WaitForExit();
                        result = process.ExitCode == 0;
                    }
                    else
                    {
                        LogHelper.Info(res);
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.Info("从获取MFP设置: " + ip + " 错误原因： " + ex.Message + System.Environment.NewLine);
            }
            return result;
        }
    }
}
