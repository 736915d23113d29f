/*
 * Manages Windows services by starting console tools as hidden child processes. Get searches the
 * installed services by name. Start and Stop call net.exe, Delete calls sc.exe, and Install runs
 * the .NET 4 InstallUtil. The MySQL and Redis helpers drive a cmd shell by writing commands to its
 * redirected standard input. Each launcher strips double quotes from its argument with StripQuotes
 * and wraps it in one pair. Each launcher also swallows every exception and returns true once the
 * child has exited, without looking at its exit code or output. The methods share no state, so
 * they can be called in any order.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.ServiceProcess;

namespace GalbeNex.WinTools
{
    /// <summary>
    /// Windows服务工具类
    /// </summary>
    public class ServiceUtils
    {
        /// <summary>
        /// 获取服务
        /// </summary>
        /// <param name="serviceName">服务名</param>
        /// <returns>服务</returns>
        public static ServiceController Get(string serviceName)
        {
            // Both sides are lowered, so the match ignores case. A null name throws here, and with
            // no try block the exception reaches the caller instead of becoming a null result.
            serviceName = serviceName.ToLower();
            // The loop returns the first local service whose ServiceName matches; for example
            // "myservice" finds a service registered as "MyService". Display names are never
            // compared.
            var services = ServiceController.GetServices();
            foreach (var service in services)
            {
                if (service.ServiceName.ToLower() == serviceName)
                {
                    return service;
                }
            }

            // Null means no installed service has this name.
            return null;
        }

        /// <summary>
        /// 去除参数中的引号
        /// </summary>
        private static string StripQuotes(string value)
        {
            // Removes every double quote, not only the outer ones, so callers can wrap the result
            // in exactly one pair. For example "\"D:\\my dir\"" becomes D:\my dir and then reaches
            // the command line as "D:\my dir". Null stays null, and concatenating null gives an
            // empty string, as in start "".
            return value == null ? null : value.Replace("\"", string.Empty);
        }

        /// <summary>
        /// 启动服务
        /// </summary>
        /// <param name="serviceName">服务名</param>
        public static bool Start(string serviceName)
        {
            // Stays false only when creating, configuring or running the process throws. A
            // non-zero exit from net.exe still returns true.
            var isSucceed = false;

            try
            {
                using (var process = new Process())
                {
                    // No directory is given, so net.exe is located by the normal executable
                    // search.
                    process.StartInfo.FileName = "net.exe";
                    process.StartInfo.Arguments = "start \"" + StripQuotes(serviceName) + "\"";
                    // UseShellExecute must be false for the Redirect settings to be allowed.
                    // Redirection keeps the child's text out of this process's console, and that
                    // output is never read here.
                    process.StartInfo.UseShellExecute = false;
                    process.StartInfo.RedirectStandardInput = true;
                    process.StartInfo.RedirectStandardOutput = true;
                    process.StartInfo.RedirectStandardError = true;
                    process.StartInfo.CreateNoWindow = true;
                    process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    process.Start();
                    // Blocks with no timeout until net.exe exits.
                    process.WaitForExit();
                    // Reached only when Start and WaitForExit did not throw. The exit code is not
                    // examined, so a refusal reported by net.exe still counts as success.
                    isSucceed = true;
                }
            }
            catch
            {
            }

            return isSucceed;
        }

        /// <summary>
        /// 停止服务
        /// </summary>
        /// <param name="serviceName">服务名</param>
        public static bool Stop(string serviceName)
        {
            // Same result rule as Start: true after net.exe exits, false only when an exception is
            // swallowed below.
            var isSucceed = false;

            try
            {
                using (var process = new Process())
                {
                    process.StartInfo.FileName = "net.exe";
                    // Example: a serviceName of My"Svc gives the arguments stop "MySvc".
                    process.StartInfo.Arguments = "stop \"" + StripQuotes(serviceName) + "\"";
                    process.StartInfo.UseShellExecute = false;
                    process.StartInfo.RedirectStandardInput = true;
                    process.StartInfo.RedirectStandardOutput = true;
                    process.StartInfo.RedirectStandardError = true;
                    process.StartInfo.CreateNoWindow = true;
                    process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    process.Start();
                    // Closing the redirected input gives net.exe end-of-input, so any prompt it
                    // prints reads nothing instead of waiting on this process.
                    process.StandardInput.Close();
                    process.WaitForExit();
                    isSucceed = true;
                }
            }
            catch
            {
            }

            return isSucceed;
        }

        /// <summary>
        /// 安装服务
        /// </summary>
        /// <param name="exeName">应用程序名</param>
        public static bool Install(string exeName)
        {
            // True after InstallUtil exits, whatever it reports; false only on an exception.
            var isSucceed = false;

            try
            {
                using (var process = new Process())
                {
                    // The tool path is built from the drive of the system directory. For example,
                    // C:\Windows\System32 gives root C:\ and the path
                    // C:\Windows\Microsoft.NET\Framework\v4.0.30319\InstallUtil.exe. The Windows
                    // folder name and the 32-bit .NET 4 framework folder are fixed.
                    var root = Path.GetPathRoot(Environment.SystemDirectory);
                    var path = Path.Combine(root, @"Windows\Microsoft.NET\Framework\v4.0.30319\InstallUtil.exe");
                    process.StartInfo.FileName = path;
                    // exeName is the assembly that InstallUtil installs, passed as its single
                    // quoted argument.
                    process.StartInfo.Arguments = "\"" + StripQuotes(exeName) + "\"";
                    process.StartInfo.UseShellExecute = false;
                    process.StartInfo.RedirectStandardInput = true;
                    process.StartInfo.RedirectStandardOutput = true;
                    process.StartInfo.RedirectStandardError = true;
                    process.StartInfo.CreateNoWindow = true;
                    process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    process.Start();
                    // Reading all output before WaitForExit keeps InstallUtil from blocking on a
                    // full output pipe; the text read is thrown away. Standard error is redirected
                    // but not read.
                    process.StandardOutput.ReadToEnd();
                    process.WaitForExit();
                    isSucceed = true;
                }
            }
            catch
            {
            }

            return isSucceed;
        }

        /// <summary>
        /// 卸载服务
        /// </summary>
        /// <param name="serviceName">服务名</param>
        public static bool Delete(string serviceName)
        {
            // True after sc.exe exits, whatever it reports; false only on an exception.
            var isSucceed = false;

            try
            {
                using (var process = new Process())
                {
                    // sc delete takes the registered service name, not an executable path.
                    // Example: Delete("My Svc") runs sc.exe delete "My Svc".
                    process.StartInfo.FileName = "sc.exe";
                    process.StartInfo.Arguments = "delete \"" + StripQuotes(serviceName) + "\"";
                    process.StartInfo.UseShellExecute = false;
                    process.StartInfo.RedirectStandardInput = true;
                    process.StartInfo.RedirectStandardOutput = true;
                    process.StartInfo.RedirectStandardError = true;
                    process.StartInfo.CreateNoWindow = true;
                    process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    process.Start();
                    process.WaitForExit();
                    isSucceed = true;
                }
            }
            catch
            {
            }

            return isSucceed;
        }

        /// <summary>
        /// 安装MySQL服务
        /// </summary>
        /// <param name="exeName">应用程序名</param>
        /// <returns></returns>
        public static bool InstallMySQL(string exeName, string ini = null)
        {
            // The work happens in one cmd session, so the drive and directory changes below still
            // apply when the install command runs.
            var isSucceed = false;

            try
            {
                // 安装服务
                using (var process = new Process())
                {
                    // An interactive cmd is started rather than the executable itself, so the
                    // working drive and folder can be switched before the program is run by its
                    // bare name.
                    process.StartInfo.FileName = "cmd";

                    process.StartInfo.UseShellExecute = false;
                    process.StartInfo.RedirectStandardInput = true;
                    process.StartInfo.RedirectStandardOutput = true;
                    process.StartInfo.RedirectStandardError = true;
                    process.StartInfo.CreateNoWindow = true;
                    process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;

                    // StandardInput exists only after Start, so every WriteLine below depends on
                    // this call coming first.
                    process.Start();

                    // 切换所在驱动器
                    var root = Path.GetPathRoot(exeName);
                    // For D:\db\bin\server.exe, GetPathRoot gives D:\ and trimming leaves D:, the
                    // cmd command that switches drives; cd alone does not change the current
                    // drive. A relative exeName has an empty root and sends an empty line. A null
                    // exeName throws here, and the method returns false.
                    process.StandardInput.WriteLine(root.TrimEnd('\\'));

                    // 切换到文件所在目录
                    var path = Path.GetDirectoryName(exeName);
                    // For D:\db\bin\server.exe this sends cd "D:\db\bin".
                    process.StandardInput.WriteLine("cd \"" + StripQuotes(path) + "\"");

                    // 安装服务
                    var fileName = "\"" + StripQuotes(Path.GetFileNameWithoutExtension(exeName)) + "\" -install MySQL";
                    // The command names the program without its extension, for example "server",
                    // so cmd finds server.exe in the current folder. The arguments -install MySQL
                    // are fixed, and the ini path is appended only when it is non-empty.
                    if (!string.IsNullOrEmpty(ini))
                    {
                        // Example with ini D:\db\my.ini: "server" -install MySQL
                        // --defaults-file="D:\db\my.ini".
                        fileName += " --defaults-file=\"" + StripQuotes(ini) + "\"";
                    }

                    process.StandardInput.WriteLine(fileName);

                    // 设置无人值守
                    process.StandardInput.WriteLine("exit");
                    // The exit line written just before ends the shell after the install command,
                    // which lets ReadToEnd below reach end of stream instead of waiting forever.
                    process.StandardInput.AutoFlush = true;
                    // Drains output so cmd cannot stall on a full pipe. Anything the install
                    // printed, including errors, is discarded.
                    process.StandardOutput.ReadToEnd();
                    process.WaitForExit();
                    // True only means cmd exited.
                    isSucceed = true;
                }
            }
            catch
            {

            }

            return isSucceed;
        }

        /// <summary>
        /// 初始化数据库
        /// </summary>
        /// <param name="exeName">应用程序名</param>
        /// <returns></returns>
        public static bool InitializeMySQL(string exeName, string ini = null)
        {
            // Follows the same shell sequence as InstallMySQL: switch drive, cd into the
            // executable's folder, run one command, then exit.
            var isSucceed = false;

            try
            {
                using (var process = new Process())
                {
                    process.StartInfo.FileName = "cmd";                  

                    process.StartInfo.UseShellExecute = false;
                    process.StartInfo.RedirectStandardInput = true;
                    process.StartInfo.RedirectStandardOutput = true;
                    process.StartInfo.RedirectStandardError = true;
                    process.StartInfo.CreateNoWindow = true;
                    process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;

                    process.Start();

                    // 切换所在驱动器
                    var root = Path.GetPathRoot(exeName);
                    // Switches drive the same way: D:\db\bin\server.exe sends D:.
                    process.StandardInput.WriteLine(root.TrimEnd('\\'));

                    // 切换到文件所在目录
                    var path = Path.GetDirectoryName(exeName);
                    // Moves into the executable's folder so the bare program name below resolves
                    // there.
                    process.StandardInput.WriteLine("cd \"" + StripQuotes(path) + "\"");

                    // Builds "name" [--defaults-file="ini"] --initialize-insecure --user=mysql,
                    // keeping --defaults-file right after the program name. Example:
                    // D:\db\bin\server.exe with no ini gives "server" --initialize-insecure
                    // --user=mysql.
                    var fileName = "\"" + StripQuotes(Path.GetFileNameWithoutExtension(exeName)) + "\"";
                    if (!string.IsNullOrEmpty(ini))
                    {
                        fileName += " --defaults-file=\"" + StripQuotes(ini) + "\"";
                    }
                    // 初始化
                    fileName += " --initialize-insecure --user=mysql";

                    process.StandardInput.WriteLine(fileName);

                    // 设置无人值守
                    process.StandardInput.WriteLine("exit");
                    // The preceding exit line ends cmd after initialization, which ReadToEnd needs
                    // in order to finish.
                    process.StandardInput.AutoFlush = true;
                    // Output is drained and discarded, so a failed initialization still returns
                    // true.
                    process.StandardOutput.ReadToEnd();
                    process.WaitForExit();
                    isSucceed = true;
                }
            }
            catch
            {
            }

            return isSucceed;
        }

        /// <summary>
        /// 安装Redis服务
        /// </summary>
        /// <param name="exeName">应用程序名</param>
        /// <returns></returns>
        public static bool InstallRedis(string exeName)
        {
            // True after cmd exits, whatever the Redis command reported; false only on an
            // exception.
            var isSucceed = false;

            try
            {
                // 安装服务
                using (var process = new Process())
                {
                    // A cmd shell is used so the command can run from the executable's own folder.
                    process.StartInfo.FileName = "cmd";                    
                    
                    // 重定向输出
                    process.StartInfo.UseShellExecute = false;
                    process.StartInfo.RedirectStandardInput = true;
                    process.StartInfo.RedirectStandardOutput = true;
                    process.StartInfo.RedirectStandardError = true;
                    process.StartInfo.CreateNoWindow = true;
                    process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;

                    process.Start();

                    // 切换所在驱动器
                    var root = Path.GetPathRoot(exeName);
                    // Switches to the executable's drive, for example D:.
                    process.StandardInput.WriteLine(root.TrimEnd('\\'));

                    // 切换到文件所在目录
                    var path = Path.GetDirectoryName(exeName);
                    // The cd matters because the install command names redis.conf by a relative
                    // path, so the file is read from the executable's own folder.
                    process.StandardInput.WriteLine("cd \"" + StripQuotes(path) + "\"");

                    // 安装服务
                    var fileName = "\"" + StripQuotes(Path.GetFileNameWithoutExtension(exeName)) + "\"";

                    // Example: D:\redis\server.exe sends "server" --service-install redis.conf.
                    process.StandardInput.WriteLine(fileName + " --service-install redis.conf");

                    // 设置无人值守
                    process.StandardInput.WriteLine("exit");
                    // exit was written just before, so cmd ends and the read below can complete.
                    process.StandardInput.AutoFlush = true;
                    // Drains output so the shell cannot block on a full pipe; the text is not
                    // checked.
                    process.StandardOutput.ReadToEnd();
                    process.WaitForExit();
                    isSucceed = true;
                }
            }
            catch
            {
            }

            return isSucceed;
        }
    }
}
