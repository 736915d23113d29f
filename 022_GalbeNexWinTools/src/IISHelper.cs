/*
 * Prepares a Windows machine to host a web application under IIS. It detects the W3SVC service and
 * runs a bundled click-install when the service is absent. It checks and performs ASP.NET 4
 * registration, then creates an application pool and a site of the same name through
 * Microsoft.Web.Administration. Part of the registration state lives in a marker file in the
 * application base directory: RegiesterNET_4 writes it only after aspnet_regiis reports success,
 * and CheckNET_4 reads it first. Each site-creation method creates the pool before the site, so
 * the site's default pool name refers to an existing pool.
 */
using GalbeNex.WinTools;
using CSR.Logs;
using Microsoft.Win32;
using Microsoft.Web.Administration;
using System;
using System.IO;
using System.Diagnostics;
using System.Text;
using System.ServiceProcess;
using System.DirectoryServices;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;

namespace GalbeNex.WinTools
{
    /// <summary>
    /// Static helpers with no state of their own beyond the marker-file name; everything else they
    /// touch is the IIS configuration, the registry and the file system.
    /// </summary>
    public class IISHelper
    {
        /// <summary>
        /// Treats IIS as installed when ServiceUtils.Get yields a controller for W3SVC. Refresh
        /// queries the live service, and an exception from either call is read as not installed.
        /// </summary>
        public static bool EixstIIS()
        {
            try
            {
                ServiceController sc = ServiceUtils.Get("W3SVC");
                if (sc != null)
                {
                    sc.Refresh();

                    return true;
                }

                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }


        /// <summary>
        /// Runs IISClickInstall.exe from the IIS.Install folder beside the application, hidden. It
        /// blocks the caller until the installer exits or 1,800,000 ms (30 minutes) pass. On
        /// timeout it returns without stopping the installer, and it examines neither the exit code
        /// nor the output. A missing executable makes Start throw to the caller.
        /// </summary>
        public static void InstallIIS()
        {
            // 点击式安装iis
            string strProcessName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "IIS.Install", "IISClickInstall.exe");
            Process proc = new Process()
            {
                StartInfo = 
                {
                    FileName = strProcessName,
                    RedirectStandardOutput = true,
                    UseShellExecute = false,
                    CreateNoWindow = true,
                    WindowStyle = ProcessWindowStyle.Hidden
                }
            };

            proc.Start();
            // Starts asynchronous reading of the redirected output; no OutputDataReceived handler
            // is attached, so the lines are read and discarded.
            proc.BeginOutputReadLine();
            proc.WaitForExit(1800000);
        }

        /// <summary>
        /// 判断是否.Net 4
        /// </summary>
        /// <returns></returns>
        public static bool CheckNET_4()
        {
            // Starts false and turns true only when all three tests pass: the marker file exists,
            // the ASP.NET_4.0.30319 service key exists with at least one subkey, and the ASP.NET
            // Linkage Export value names 4.0.30319.0.
            bool supported = false;
            // The marker check comes first, so a machine whose registry already shows ASP.NET 4 is
            // still reported as unsupported until RegiesterNET_4 has succeeded once from this
            // application's directory. Any exception, such as denied registry access, is swallowed
            // and leaves the result false.
            try
            {
                // 文件不存在，重新注册a
                if (!File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory,ASP_NET_FILE_NAME)))
                    return supported;

                // OpenSubKey returns null for a missing key, which the null checks below treat as
                // not registered.
                using (RegistryKey RK = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Default).OpenSubKey(@"SYSTEM\CurrentControlSet\services\ASP.NET_4.0.30319"))
                {
                    if (RK != null)
                    {
                        if (RK.SubKeyCount > 0)
                        {
                            using (RegistryKey RkTwo = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Default).OpenSubKey(@"SYSTEM\CurrentControlSet\services\ASP.NET\Linkage"))
                            {
                                if (RkTwo != null)
                                {
                                    object aspNetValue = RkTwo.GetValue("Export");
                                    // Export may be a multi-string, read as string[] and searched
                                    // with Contains, or a single value whose text must match
                                    // exactly. For example, { "2.0.50727.0", "4.0.30319.0" }
                                    // passes.
                                    if (aspNetValue is string[])
                                    {
                                        string[] value = aspNetValue as string[];
                                        if (value.Length != 0 && value.Contains("4.0.30319.0"))
                                        {
                                            supported = true;
                                        }
                                    }
                                    else if (aspNetValue != null && aspNetValue.ToString() == "4.0.30319.0")
                                    {
                                        supported = true;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch { }

            return supported;
        }

        /// <summary>
        /// 注冊NET4
        /// </summary>
        public static void RegiesterNET_4()
        {
            // Runs aspnet_regiis -i from the system drive's Windows\Microsoft.NET folder, choosing
            // Framework64 on a 64-bit OS. With the system directory C:\Windows\system32, the path
            // becomes C:\Windows\Microsoft.NET\Framework64\v4.0.30319\aspnet_regiis.exe. A failure
            // to start the process propagates to the caller; failures while reading the output or
            // writing the marker are swallowed.
            using (Process proc = new Process())
            {
                // aspnet_regiis.exe文件地址
                string fileName = Path.GetPathRoot(Environment.SystemDirectory)
                    + "Windows\\Microsoft.NET\\" + (Environment.Is64BitOperatingSystem ? "Framework64" : "Framework") + "\\v4.0.30319\\aspnet_regiis.exe";

                proc.StartInfo.FileName = fileName;
                proc.StartInfo.Arguments = "-i";
                proc.StartInfo.UseShellExecute = false;
                proc.StartInfo.RedirectStandardInput = true;
                proc.StartInfo.RedirectStandardOutput = true;
                proc.StartInfo.RedirectStandardError = true;
                proc.StartInfo.CreateNoWindow = true;
                proc.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;

                proc.Start();
                // Waits with no timeout, and standard output is read only after the process exits;
                // the whole text is logged.
                proc.WaitForExit();
                try
                {
                    string txt = proc.StandardOutput.ReadToEnd();
                    LogUtils.Debug("【RegiesterNET_4】"+txt, true);


                    if (!string.IsNullOrEmpty(txt))
                    {
                        // Success is recognised only by the completion message in English or
                        // either Chinese script. Any other output, including empty output, writes
                        // no marker, so CheckNET_4 keeps returning false and registration is
                        // attempted again on the next run.
                        if (txt.Contains("Finished installing") || txt.Contains("安装完毕") || txt.Contains("安裝完畢"))
                        {
                            // 写文件
                            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ASP_NET_FILE_NAME),"4.0.30319",Encoding.UTF8);
                        }
                    }
                }
                catch { }
            }
        }



        /// <summary>
        /// Adds a pool named after the site with 32-bit applications disabled, LocalSystem
        /// identity, the v4.0 runtime and auto-start. An existing pool of that name is left exactly
        /// as it is, so these settings apply only on first creation.
        /// </summary>
        private static void CreateAppPool(string webapp)
        {
            using (ServerManager iisServerMgr = new ServerManager())
            {
                if (iisServerMgr.ApplicationPools[webapp] == null)
                {
                    ApplicationPool pool = iisServerMgr.ApplicationPools.Add(webapp);
                    pool.Enable32BitAppOnWin64 = false;
                    pool.ProcessModel.IdentityType = ProcessModelIdentityType.LocalSystem;
                    pool.ManagedRuntimeVersion = "v4.0";
                    pool.AutoStart = true;
                    iisServerMgr.CommitChanges();
                }
            }
        }

        /// <summary>
        /// 创建应用程序池
        /// </summary>
        /// <param name="webapp"></param>
        /// <param name="isEnable32Bit">是否启用32位程序</param>
        private static void CreateAppPool(string webapp, bool isEnable32Bit)
        {
            // Matches the one-argument overload except that Enable32BitAppOnWin64 comes from the
            // caller. It also skips an existing pool, so a different isEnable32Bit passed later
            // does not change a pool that already exists.
            using (ServerManager iisServerMgr = new ServerManager())
            {
                if (iisServerMgr.ApplicationPools[webapp] == null)
                {
                    ApplicationPool pool = iisServerMgr.ApplicationPools.Add(webapp);
                    pool.Enable32BitAppOnWin64 = isEnable32Bit;
                    pool.ProcessModel.IdentityType = ProcessModelIdentityType.LocalSystem;
                    pool.ManagedRuntimeVersion = "v4.0";
                    pool.AutoStart = true;
                    iisServerMgr.CommitChanges();
                }
            }
        }

        /// <summary>
        /// Ensures a site named webapp bound on port. A missing site is created with appPath and
        /// pool webapp. An existing site is replaced only when its first binding's port differs. If
        /// the port matches, or the site has no bindings, the site is left untouched and a new
        /// appPath is not applied. Returns true unless an exception occurred, and that exception is
        /// swallowed.
        /// </summary>
        public static bool CreateSite(string webapp, string appPath, int port)
        {
            bool res = false;
            try
            {
                CreateAppPool(webapp);

                using (ServerManager iisServerMgr = new ServerManager())
                {
                    Site site = iisServerMgr.Sites[webapp];
                    if (site == null)
                    {
                        site = iisServerMgr.Sites.Add(webapp, appPath, port);
                        site.ApplicationDefaults.ApplicationPoolName = webapp;
                        site.ServerAutoStart = true;
                        iisServerMgr.CommitChanges();
                    }
                    else
                    {
                        // Only Bindings[0] is compared. A site whose first binding is on 80 and
                        // that is asked for 8080 is removed and recreated with the single binding
                        // that Sites.Add makes.
                        if (site.Bindings.Count > 0 && site.Bindings[0].EndPoint.Port != port)
                        {
                            iisServerMgr.Sites.Remove(site);
                            iisServerMgr.CommitChanges();

                            // After the removal is committed, the replacement is added through a
                            // fresh ServerManager, which loads the configuration as it stands
                            // after the removal.
                            using (ServerManager iisServerMgr2 = new ServerManager())
                            {
                                site = iisServerMgr2.Sites.Add(webapp, appPath, port);
                                site.ApplicationDefaults.ApplicationPoolName = webapp;
                                site.ServerAutoStart = true;
                                iisServerMgr2.CommitChanges();
                            }
                        }
                    }
                }

                res = true;
            }
            catch { }

            return res;
        }

        /// <summary>
        /// 创建https
        /// </summary>
        /// <param name="webapp"></param>
        /// <param name="appPath"></param>
        /// <param name="port"></param>
        /// <returns></returns>
        public static bool CreateSite_Ssl(string webapp, string appPath, int port)
        {
            // Follows CreateSite, but a newly created site also gets an https binding on the fixed
            // port 8088 for all addresses, whatever port is passed, and no certificate is attached
            // here. Exceptions are logged before false is returned.
            bool res = false;
            try
            {
                CreateAppPool(webapp);

                using (ServerManager iisServerMgr = new ServerManager())
                {
                    Site site = iisServerMgr.Sites[webapp];
                    if (site == null)
                    {
                        site = iisServerMgr.Sites.Add(webapp, appPath, port);
                        site.ApplicationDefaults.ApplicationPoolName = webapp;
                        site.ServerAutoStart = true;
                        site.Bindings.Add("*:8088:", "https");
                        iisServerMgr.CommitChanges();
                    }
                    else
                    {
                        if (site.Bindings.Count > 0 && site.Bindings[0].EndPoint.Port != port)
                        {
                            iisServerMgr.Sites.Remove(site);
                            iisServerMgr.CommitChanges();

                            using (ServerManager iisServerMgr2 = new ServerManager())
                            {
                                // The recreated site receives only the binding made by Sites.Add,
                                // without the 8088 https binding added on first creation.
                                site = iisServerMgr2.Sites.Add(webapp, appPath, port);
                                site.ApplicationDefaults.ApplicationPoolName = webapp;
                                site.ServerAutoStart = true;
                                iisServerMgr2.CommitChanges();
                            }
                        }
                    }
                }

                res = true;
            }
            catch(Exception ex) 
            {
                LogUtils.Error("【CreateSite_Ssl.Web】", ex, true);
            }

            return res;
        }

        /// <summary>
        /// Same flow as the three-argument CreateSite, except that the pool takes the caller's
        /// 32-bit setting.
        /// </summary>
        public static bool CreateSite(string webapp, string appPath, int port,bool isEnable32Bit)
        {
            bool res = false;
            try
            {
                CreateAppPool(webapp,isEnable32Bit);

                using (ServerManager iisServerMgr = new ServerManager())
                {
                    Site site = iisServerMgr.Sites[webapp];
                    if (site == null)
                    {
                        site = iisServerMgr.Sites.Add(webapp, appPath, port);
                        site.ApplicationDefaults.ApplicationPoolName = webapp;
                        site.ServerAutoStart = true;
                        iisServerMgr.CommitChanges();
                    }
                    else
                    {
                        if (site.Bindings.Count > 0 && site.Bindings[0].EndPoint.Port != port)
                        {
                            iisServerMgr.Sites.Remove(site);
                            iisServerMgr.CommitChanges();

                            using (ServerManager iisServerMgr2 = new ServerManager())
                            {
                                site = iisServerMgr2.Sites.Add(webapp, appPath, port);
                                site.ApplicationDefaults.ApplicationPoolName = webapp;
                                site.ServerAutoStart = true;
                                iisServerMgr2.CommitChanges();
                            }
                        }
                    }
                }

                res = true;
            }
            catch { }

            return res;
        }

        /// <summary>
        /// 创建站点
        /// </summary>
        /// <param name="webapp"></param>
        /// <param name="appPath"></param>
        /// <param name="port"></param>
        /// <param name="childSitesName"></param>
        /// <returns></returns>
        public static bool CreateSite(string webapp, string appPath, int port, params string[] childSitesName)
        {
            // Like the three-argument CreateSite, plus one virtual-directory application per
            // childSitesName entry under the site's root. Children are added only when the site is
            // created or recreated; an existing site on the right port gets none. A call with no
            // extra arguments binds to the three-argument overload instead, because C# prefers the
            // non-expanded form.
            bool res = false;
            try
            {
                CreateAppPool(webapp);

                using (ServerManager iisServerMgr = new ServerManager())
                {
                    Site site = iisServerMgr.Sites[webapp];
                    if (site == null)
                    {
                        site = iisServerMgr.Sites.Add(webapp, appPath, port);
                        site.ApplicationDefaults.ApplicationPoolName = webapp;
                        site.ServerAutoStart = true;
                        iisServerMgr.CommitChanges();

                        // Runs after CommitChanges, so the site already exists in the
                        // configuration that the separate ADSI path reads. A failing child stops
                        // the remaining ones and makes the method return false, though the site
                        // stays created.
                        foreach(string childName in childSitesName)
                        {
                            CreateChildSite(site.Id, childName);
                        }
                    }
                    else
                    {
                        if (site.Bindings.Count > 0 && site.Bindings[0].EndPoint.Port != port)
                        {
                            iisServerMgr.Sites.Remove(site);
                            iisServerMgr.CommitChanges();

                            using (ServerManager iisServerMgr2 = new ServerManager())
                            {
                                site = iisServerMgr2.Sites.Add(webapp, appPath, port);
                                site.ApplicationDefaults.ApplicationPoolName = webapp;
                                site.ServerAutoStart = true;
                                iisServerMgr2.CommitChanges();

                                foreach (string childName in childSitesName)
                                {
                                    CreateChildSite(site.Id, childName);
                                }
                            }
                        }
                    }
                }

                res = true;
            }
            catch { }

            return res;
        }
        /// <summary>
        /// 创建站点下的虚拟目录
        /// </summary>
        /// <param name="parentSiteId">父站点ID</param>
        /// <param name="siteName">虚拟目录名称</param>
        private static void CreateChildSite(long parentSiteId, string siteName)
        {
            DirectoryEntry root = new DirectoryEntry("IIS://localhost/w3svc/" + parentSiteId + "/ROOT");
            DirectoryEntry child1 = root.Children.Add(siteName, "IIsWebVirtualDir");
            child1.Invoke("AppCreate", true);
            child1.CommitChanges();
        }
        public static bool PortInUse(int port)
        {
            // Counts a port as in use only if an active TCP listener on any local address has that
            // port. UDP use and outgoing connections are not seen, and the answer can change
            // before the port is actually bound.
            bool inUse = false;
            IPEndPoint[] ipEndPoints = IPGlobalProperties.GetIPGlobalProperties().GetActiveTcpListeners();

            foreach (IPEndPoint endPoint in ipEndPoints)
            {
                if (endPoint.Port == port)
                {
                    inUse = true;
                    break;
                }
            }
            return inUse;
        }

        /// <summary>
        /// Marker file name, resolved against the application base directory by both CheckNET_4 and
        /// RegiesterNET_4.
        /// </summary>
        private static string ASP_NET_FILE_NAME = "aspnet_reg.iis";
    }
}
