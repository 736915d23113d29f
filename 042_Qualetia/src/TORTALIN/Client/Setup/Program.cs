/*
 * Setup entry point that installs or removes up to two printers described in sections PrinterInfo1
 * and PrinterInfo2 of Install.ini. When not running as an administrator, Main starts itself again
 * through the "runas" verb. When running as an administrator, it installs or uninstalls depending
 * on the command line. Install restarts the Print Spooler, then creates each printer through WMI
 * Win32_Printer, applies duplex and color settings with a helper chosen by driver name, and can
 * make the printer the default. Uninstall deletes the printers named in the same sections. Every
 * step writes to a text log next to the executable, and exceptions are caught and logged so the
 * later steps still run.
 */
using Qualetia.InstallUninstall;
using PrtSet = Qualetia.InstallUninstall.PrtSet;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Management;
using System.Runtime.InteropServices;
using System.ServiceProcess;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace TORTALIN.Client.Setup
{
    internal class Program
    {
        static string appPath = AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>
        /// Win32 SetDefaultPrinter makes the named printer the current user's default and returns
        /// false on failure.
        /// </summary>
        [DllImport("winspool.drv", EntryPoint = "SetDefaultPrinter")]
        public static extern bool SetDefaultPrinter(string Name);
        static void Main(string[] args)
        {
            System.Security.Principal.WindowsIdentity _window = System.Security.Principal.WindowsIdentity.GetCurrent();
            System.Security.Principal.WindowsPrincipal _principal = new System.Security.Principal.WindowsPrincipal(_window);
            // When the programmed is executed with Administrator privileges,execute any action
            if (_principal.IsInRole(
               System.Security.Principal.WindowsBuiltInRole.Administrator))
            {
                try
                {
                    WriteLogFile("TORTALIN.Client setup program!");
                    if (!IsAdministrator())
                    {
                        WriteLogFile("Role is not Administrator,Exit!");
                        return;
                    }
                    else
                    {
                        // The test matches anywhere in the whole lower-cased command line,
                        // including the executable path. For example, "Setup.exe /UNINSTALL"
                        // becomes "setup.exe /uninstall" and selects uninstall.
                        if (!Environment.CommandLine.ToLower().Contains("uninstall"))
                        {
                            WriteLogFile("TORTALIN.Client Install!");
                            InstallClient();
                        }
                        else
                        {
                            WriteLogFile("TORTALIN.Client Uninstall!");
                            UninstallClient();
                        }
                    }
                }
                catch (Exception ex)
                {
                    WriteLogFile(ex.Message);
                }
            }
            else
            {
                // UseShellExecute must be true for the "runas" verb to request elevation. If the
                // user declines, Process.Start throws and Main returns without calling
                // Application.Exit.
                ProcessStartInfo _processInfo = new ProcessStartInfo();
                _processInfo.UseShellExecute = true;
                _processInfo.WorkingDirectory = Environment.CurrentDirectory;
                _processInfo.FileName = Application.ExecutablePath;
                _processInfo.Verb = "runas";

                try
                {
                    System.Diagnostics.Process.Start(_processInfo);
                }
                catch
                {
                    return;
                }

                Application.Exit();
            }


        }

        //判断是64位还是32位操作系统
        public static bool IsOS64Bit()
        {
            // IntPtr.Size reflects the bitness of the running process, so a 32-bit process on
            // 64-bit Windows returns false.
            if (IntPtr.Size == 8)
            {
                return true;
            }
            return false;
        }

        public static bool InstallClient()
        {
            #region 重启打印服务
            try
            {
                WriteLogFile("开始安装");

                //重启Spooler服务
                using (ServiceController controller = new ServiceController("Print Spooler"))
                {
                    WriteLogFile("重启Spooler服务");
                    controller.Refresh();
                    if (controller.Status == ServiceControllerStatus.Running)
                    {
                        // The service is stopped only when it is running. In any other state the
                        // loop below just waits for Stopped.
                        controller.Stop();
                    }
                    Boolean flag = false;
                    int flagcount = 0;
                    // The loop polls once a second. After the 61st poll flagcount exceeds 60 and
                    // the loop ends even if the service never reached Stopped, about one minute
                    // later.
                    while (!flag)
                    {
                        controller.Refresh();
                        flag = controller.Status == ServiceControllerStatus.Stopped;
                        Thread.Sleep(1000);
                        flagcount++;
                        if (flagcount > 60) flag = true;
                    }

                    // Start is called whether or not the stop finished. If it throws, the catch
                    // below logs the message and skips the rest of the restart, but the printer
                    // installation still runs.
                    controller.Start();
                    flag = false;
                    flagcount = 0;
                    while (!flag)
                    {
                        controller.Refresh();
                        flag = controller.Status == ServiceControllerStatus.Running;
                        Thread.Sleep(1000);
                        flagcount++;
                        if (flagcount > 60) flag = true;
                    }
                    WriteLogFile("重启Spooler服务完毕");
                }

            }
            catch (Exception ex)
            {
                WriteLogFile(ex.Message);
            }
            #endregion
            try
            {
                string DriverName = IniHelper.GetIniKeyString("DriverName", "PrinterInfo1");
                string PortName = IniHelper.GetIniKeyString("PortName", "PrinterInfo1");
                string PrinterName = IniHelper.GetIniKeyString("PrinterName", "PrinterInfo1");
                // Color and duplex are on only when the value is exactly "2", and the
                // default-printer flag only when it is "1". A missing key reads as "", so each
                // flag is false. The key names must match the INI spelling exactly as written
                // here.
                bool isColor = IniHelper.GetIniKeyString("DefaltColor", "PrinterInfo1") == "2";
                bool isDuplex = IniHelper.GetIniKeyString("DefaltDeplex", "PrinterInfo1") == "2";
                bool defaultPrinter = IniHelper.GetIniKeyString("DefaultPrinter", "PrinterInfo1") == "1";
                // AddPrinter returns without action when the name, driver or port is empty, so a
                // missing section is simply skipped.
                AddPrinter(PrinterName, DriverName, PortName, isColor, isDuplex, defaultPrinter);
            }
            catch (Exception ex)
            {
                WriteLogFile(ex.Message);
            }

            // The second printer has its own try block, so a failure on the first does not prevent
            // it.
            try
            {
                string DriverName = IniHelper.GetIniKeyString("DriverName", "PrinterInfo2");
                string PortName = IniHelper.GetIniKeyString("PortName", "PrinterInfo2");
                string PrinterName = IniHelper.GetIniKeyString("PrinterName", "PrinterInfo2");
                bool isColor = IniHelper.GetIniKeyString("DefaltColor", "PrinterInfo2") == "2";
                bool isDuplex = IniHelper.GetIniKeyString("DefaltDeplex", "PrinterInfo2") == "2";
                bool defaultPrinter = IniHelper.GetIniKeyString("DefaultPrinter", "PrinterInfo2") == "1";
                AddPrinter(PrinterName, DriverName, PortName, isColor, isDuplex, defaultPrinter);
            }
            catch (Exception ex)
            {
                WriteLogFile(ex.Message);
            }

            // The method returns true whatever happened, so the outcome is recorded only in the
            // log.
            return true;
        }

        public static bool UninstallClient()
        {
            try
            {
                //删除打印机
                string sPrinterName = IniHelper.GetIniKeyString("PrinterName", "PrinterInfo1");
                // An empty name, for example from a missing section, skips deletion for that
                // section.
                if (!string.IsNullOrEmpty(sPrinterName))
                {
                    if (DeletePrinter(sPrinterName))
                    {
                        WriteLogFile("删除打印机成功1");
                    }
                    else
                        WriteLogFile("删除打印机失败1");
                }
                // Both deletions share one try block. An exception from DeletePrinter for the
                // first printer therefore skips the second, while a plain false result does not.
                sPrinterName = IniHelper.GetIniKeyString("PrinterName", "PrinterInfo2");
                if (!string.IsNullOrEmpty(sPrinterName))
                {
                    if (DeletePrinter(sPrinterName))
                    {
                        WriteLogFile("删除打印机成功2");
                    }
                    else
                        WriteLogFile("删除打印机失败2");
                }
            }
            catch (Exception ex)
            {
                WriteLogFile(ex.Message);
            }


            return true;
        }

        //判断是否有管理员权限
        public static bool IsAdministrator()
        {
            System.Security.Principal.WindowsIdentity _window = System.Security.Principal.WindowsIdentity.GetCurrent();
            System.Security.Principal.WindowsPrincipal _principal = new System.Security.Principal.WindowsPrincipal(_window);
            return _principal.IsInRole(System.Security.Principal.WindowsBuiltInRole.Administrator);
        }

        /// <summary>
        /// Appends one UTF-8 line to TORTALIN.Client.Setup.log.txt next to the executable, opening and
        /// closing the file on each call. Write failures go only to the console, so logging never
        /// aborts setup.
        /// </summary>
        public static void WriteLogFile(string s)
        {
            try
            {
                string logfilename = AppDomain.CurrentDomain.BaseDirectory + "TORTALIN.Client.Setup.log.txt";
                string str = s + Environment.NewLine;
                byte[] bytes = Encoding.UTF8.GetBytes(str);
                // FileMode.Append creates the log file when it does not exist and positions writes
                // at its end.
                using (System.IO.FileStream fs = new System.IO.FileStream(logfilename, System.IO.FileMode.Append, System.IO.FileAccess.Write))
                {
                    fs.Write(bytes, 0, bytes.Length);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            finally
            {

            }
        }

        private static void AddPrinter(string PrinterName, string DriverName, string PortName, bool isColor, bool isDuplex, bool defaultPrinter)
        {
            try
            {
                if (string.IsNullOrEmpty(PrinterName) ||
                  string.IsNullOrEmpty(DriverName) ||
                      string.IsNullOrEmpty(PortName))
                {
                    return;
                }

                // valid printer information has been received

                ConnectionOptions conn = new ConnectionOptions();
                conn.Impersonation = ImpersonationLevel.Impersonate;
                conn.Authentication = AuthenticationLevel.Default;
                conn.EnablePrivileges = true;

                string strRootPath;
                // This builds \\.\root\cimv2, the CIMV2 namespace on the local machine.
                strRootPath = "\\\\" + "." + "\\root\\cimv2";

                ManagementScope objSvr = new ManagementScope(strRootPath, conn);
                objSvr.Connect();
                ManagementClass objPrinter = new ManagementClass(objSvr, new ManagementPath("Win32_Printer"), new ObjectGetOptions());
                // Get loads the class definition from the connected scope so CreateInstance can
                // build an instance from it.
                objPrinter.Get();

                // create a new printer instance
                ManagementObject objInstance = objPrinter.CreateInstance();

                // set the properties for the printer
                objInstance.SetPropertyValue("DriverName", DriverName);
                objInstance.SetPropertyValue("PortName", PortName);
                objInstance.SetPropertyValue("Name", PrinterName);
                // DeviceID is set to the same value as Name, so both identify the printer by its
                // display name.
                objInstance.SetPropertyValue("DeviceID", PrinterName);
                objInstance.SetPropertyValue("Location", "www.printer-location.example");
                objInstance.SetPropertyValue("Network", true);
                objInstance.SetPropertyValue("Shared", false);

                // save the properties
                ManagementPath objPath = objInstance.Put();

                if (objPath == null)
                    WriteLogFile("添加打印机失败 错误代码");
                else
                    WriteLogFile(string.Format("安装驱动:{0} 打印机:{1} 成功!", PrinterName, PrinterName));

                // A case-insensitive match on DRADEVIO anywhere in the driver name selects
                // KmPrinterSet; any other driver uses GeneralPrtSet. The settings are applied even
                // when Put returned null.
                if (DriverName.ToUpper().Contains("DRADEVIO"))
                {
                    KmPrinterSet.Set(PrinterName, isDuplex, isColor);
                }
                else
                {

                    PrtSet.GeneralPrtSet.Set(PrinterName, isDuplex, isColor);
                }

                // The default printer is set only after the printer has been created and
                // configured.
                if (defaultPrinter)
                {
                    if (SetDefaultPrinter(PrinterName))
                    {
                        WriteLogFile("设置默认打印机成功 打印机名称:" + PrinterName);
                    }
                    else
                    {
                        WriteLogFile("设置默认打印机失败  打印机名称:" + PrinterName);
                    }
                }

            }
            catch (Exception e)
            {
                // The full exception text, including the stack trace, is logged instead of only
                // the message.
                WriteLogFile("打印机添加异常" + e.ToString());
            }
        }

        private static bool DeletePrinter(string sPrinterName)
        {
            ManagementScope objSvr = new ManagementScope(ManagementPath.DefaultPath);
            objSvr.Connect();
            SelectQuery oQuery = new SelectQuery();
            // Backslashes are doubled and single quotes escaped so the name fits inside a quoted
            // WQL string. For example, Office's becomes Office\'s.
            oQuery.QueryString = "SELECT * FROM Win32_Printer WHERE Name = '" + sPrinterName.Replace("\\", "\\\\").Replace("'", "\\'") + "'";

            ManagementObjectSearcher objSearcher = new ManagementObjectSearcher(objSvr, oQuery);
            ManagementObjectCollection oReturnCollection = objSearcher.Get();

            // Only the first matching printer is deleted before returning true. False means no
            // printer had that name. A failing Delete throws to the caller.
            if (oReturnCollection.Count != 0)
            {
                foreach (ManagementObject objMgmt in oReturnCollection)
                {
                    objMgmt.Delete();
                    return true;
                }
            }
            return false;
        }
    }
}
