/*
 * Drives the admin tool, the updater and the watchdog from xUnit, mostly through reflection.
 * SetStatic points a config class's private _appPath at a fresh temp folder, SetField fills
 * private fields of an object built without its constructor, and Call invokes private methods such
 * as click handlers. Other tests start real processes, such as mono-service through
 * ServiceController, an installer and a site host script. They judge the result by whether a TCP
 * port or an HTTP page answers. Static fields, PATH and the other environment variables set here
 * stay set for the tests that run later in the same process.
 */
using Microsoft.Web.Administration;
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.Serialization;
using Tests.Shared;
using Xunit;

// The ConfigUtils caches and the IIS stand-in's store path are process-wide: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Admin.Tests
{
    public class AdminTests : IClassFixture<XDisplayFixture>
    {
        /// <summary>
        /// Each call makes a new, empty folder under the temp path, named with a 32-digit hex Guid,
        /// so tests never share files; only the service test deletes its folder again.
        /// </summary>
        static string NewDir()
        {
            var dir = Path.Combine(Path.GetTempPath(), "admin-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// Writes a non-public static field by name; a wrong name makes GetField return null, so
        /// the test fails with a NullReferenceException instead of going on with the old value.
        /// </summary>
        static void SetStatic(Type type, string field, object value)
        {
            type.GetField(field, BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, value);
        }

        /// <summary>
        /// Invokes a public or non-public instance method by name; calling with no arguments passes
        /// an empty array, and an exception thrown inside the method reaches the test wrapped in a
        /// TargetInvocationException.
        /// </summary>
        static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(target, args);
        }

        static void SetField(object target, string field, object value)
        {
            // Used on objects made by GetUninitializedObject, whose fields start as null or zero
            // because no constructor ran.
            target.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(target, value);
        }

        [Fact]
        public void WinTools_settings_form_shows_and_saves_the_port_the_log_service_reads()
        {
            // The Logs row's settings form edits LogServer\Config.db (imported from the shipped
            // Config.xml); the Logs service (087) reads it from its own folder.
            var logServer = Path.Combine(NewDir(), "LogServer") + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(logServer);
            // The shipped Config.xml carries port 5123, which the form must show once it has
            // loaded the settings.
            File.WriteAllText(Path.Combine(logServer, "Config.xml"),
                "<?xml version=\"1.0\" encoding=\"utf-8\"?><Config><Root><Port>5123</Port><ServerIp>127.0.0.1</ServerIp></Root></Config>");
            // Both config classes read the same folder, so the value the form saves is the one
            // ConfigUtils.Port reads back at the end.
            SetStatic(typeof(GalbeNex.WinTools.LogServiceConfigUtils), "_appPath", logServer);
            SetStatic(typeof(GalbeNex.Logs.Common.ConfigUtils), "_appPath", logServer);

            var row = new GalbeNex.WinTools.ShowInfoModel();
            // This first Refresh gives the row its current values, so the Refresh after the save
            // has something to differ from.
            row.Refresh();
            using (var form = new GalbeNex.WinTools.LogServiceForm { ShowInfo = row })
            {
                // Fills the form's controls from the stored settings; the port box is then found
                // by its control name txt_Port.
                form.LoadCongfigSetting();
                var port = (System.Windows.Forms.TextBox)form.Controls["txt_Port"];
                Assert.Equal("5123", port.Text);

                port.Text = "5124";
                // The handler is private, so it is invoked with a null sender and empty event
                // args; it must set DialogResult to OK and copy the new port into ShowInfo.
                Call(form, "btnSave_Click", null, EventArgs.Empty);

                Assert.Equal(System.Windows.Forms.DialogResult.OK, form.DialogResult);
                Assert.Equal("5124", form.ShowInfo.Port);
            }
            // The main list's refresh loop redraws the row only when Refresh reports a change.
            Assert.True(row.Refresh());
            // ConfigUtils.Port must now read the saved 5124 as an int, not the 5123 it started
            // from.
            Assert.Equal(5124, GalbeNex.Logs.Common.ConfigUtils.Port);
        }

        [Fact]
        public void WinTools_reads_an_unparsable_stored_web_port_as_the_default()
        {
            // The portal keeps its store in App_Code.
            var web = Path.Combine(NewDir(), "Web") + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(Path.Combine(web, "App_Code"));
            // "80a" cannot be parsed as a number, so Port must fall back to 8080 instead of
            // throwing.
            File.WriteAllText(Path.Combine(web, "App_Code", "Config.xml"),
                "<?xml version=\"1.0\" encoding=\"utf-8\"?><Config><Root><Port>80a</Port></Root></Config>");
            SetStatic(typeof(GalbeNex.WinTools.WebConfigUtils), "_appPath", web);

            Assert.Equal(8080, GalbeNex.WinTools.WebConfigUtils.Port);
        }

        [Fact]
        public void WinTools_keeps_the_FujiXerox_document_path_set_with_its_trailing_backslash()
        {
            // The root handed to _appPath ends with a directory separator.
            var root = NewDir() + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(Path.Combine(root, "Service"));
            SetStatic(typeof(GalbeNex.WinTools.SDKFujiXeroxConfigUtils), "_appPath", root);

            GalbeNex.WinTools.SDKFujiXeroxConfigUtils.DocumentPath = Path.Combine(root, "Docs");

            // On Linux Path.Combine joins with '/', so the expected value looks like
            // "/tmp/x/Docs\": the path that was set, with one backslash added and nothing else
            // changed.
            Assert.Equal(Path.Combine(root, "Docs") + "\\", GalbeNex.WinTools.SDKFujiXeroxConfigUtils.DocumentPath);
        }

        [Fact]
        public void Updater_copies_the_package_and_honours_FileUpdate_rules()
        {
            var root = NewDir();
            var unzip = Path.Combine(root, "unziptemp");
            var setup = Path.Combine(root, "setup");
            // The package tree is unziptemp and the installed tree is setup: a.txt exists in both,
            // b.txt only in the package, and keep.txt and Sub/skip.txt in both with different
            // text.
            Directory.CreateDirectory(Path.Combine(unzip, "WinTools", "Sub"));
            Directory.CreateDirectory(Path.Combine(unzip, "Cmd"));
            Directory.CreateDirectory(Path.Combine(setup, "WinTools"));
            File.WriteAllText(Path.Combine(unzip, "WinTools", "a.txt"), "new a");
            File.WriteAllText(Path.Combine(unzip, "WinTools", "Sub", "b.txt"), "new b");
            File.WriteAllText(Path.Combine(unzip, "WinTools", "keep.txt"), "new keep");
            File.WriteAllText(Path.Combine(setup, "WinTools", "a.txt"), "old a");
            File.WriteAllText(Path.Combine(setup, "WinTools", "keep.txt"), "old keep");
            File.WriteAllText(Path.Combine(unzip, "WinTools", "Sub", "skip.txt"), "new skip");
            Directory.CreateDirectory(Path.Combine(setup, "WinTools", "Sub"));
            File.WriteAllText(Path.Combine(setup, "WinTools", "Sub", "skip.txt"), "old skip");
            // As a package written on Windows lists them: keep.txt type 1 = copy only when the
            // target is missing, skip.txt type 2 = never copy.
            File.WriteAllText(Path.Combine(unzip, "Cmd", "FileUpdate.txt"), "WinTools\\keep.txt:1\r\nWinTools\\Sub\\skip.txt:2\r\n");

            // GetUninitializedObject builds the form without running its constructor, so no window
            // is created and the paths and both rule lists have to be set by hand first.
            var form = FormatterServices.GetUninitializedObject(typeof(GalbeNex.Update.MainForm));
            SetField(form, "unzipTempPath", unzip);
            SetField(form, "setupPath", setup);
            SetField(form, "updateFile", new System.Collections.Generic.List<GalbeNex.Update.OpModel>());
            SetField(form, "updateDir", new System.Collections.Generic.List<GalbeNex.Update.OpModel>());
            // ExecReadUpdate runs first so that the rules in Cmd/FileUpdate.txt are in place
            // before CopyFiles walks the tree.
            Call(form, "ExecReadUpdate");
            Call(form, "CopyFiles", Path.Combine(unzip, "WinTools"), Path.Combine(setup, "WinTools"));

            // a.txt is overwritten and b.txt is copied into Sub; keep.txt (type 1) keeps its old
            // text because its target exists, and skip.txt (type 2) is left as it was.
            Assert.Equal("new a", File.ReadAllText(Path.Combine(setup, "WinTools", "a.txt")));
            Assert.Equal("new b", File.ReadAllText(Path.Combine(setup, "WinTools", "Sub", "b.txt")));
            Assert.Equal("old keep", File.ReadAllText(Path.Combine(setup, "WinTools", "keep.txt")));
            Assert.Equal("old skip", File.ReadAllText(Path.Combine(setup, "WinTools", "Sub", "skip.txt")));
        }

        [Fact]
        public void Updater_fills_every_placeholder_of_a_BeforeCmd_line_once()
        {
            // "cmd" stand-in on PATH: writes each line it is given to lines.txt until "exit".
            var bin = NewDir();
            // The script reads stdin line by line, stops at the first line that starts with
            // "exit", and appends every other line to lines.txt beside itself.
            File.WriteAllText(Path.Combine(bin, "cmd"), "#!/bin/sh\nwhile IFS= read -r l; do case \"$l\" in exit*) exit 0;; esac; printf '%s\\n' \"$l\" >> \"$(dirname \"$0\")/lines.txt\"; done\n");
            // The file must be executable before it can be started by the name "cmd"; waiting for
            // chmod keeps it from racing ExecCmd.
            System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(bin, "cmd")).WaitForExit();
            var file = Path.Combine(NewDir(), "BeforeCmd.txt");
            // One line with %setup% twice and %unzip% once, ending in CRLF as a file written on
            // Windows would.
            File.WriteAllText(file, "copy %setup%\\a.txt %setup%\\b.txt %unzip%\\c\r\n");
            var form = FormatterServices.GetUninitializedObject(typeof(GalbeNex.Update.MainForm));
            SetField(form, "setupPath", "S");
            SetField(form, "unzipTempPath", "U");
            // root is set to R as well; the expected output has no R, so no placeholder in this
            // line is filled from it.
            SetField(form, "root", "R");
            var path = Environment.GetEnvironmentVariable("PATH");
            // With bin first on PATH, the "cmd" that ExecCmd starts resolves to the script; the
            // finally block restores PATH even when ExecCmd throws.
            Environment.SetEnvironmentVariable("PATH", bin + Path.PathSeparator + path);
            try
            {
                Call(form, "ExecCmd", file);
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }

            // Both %setup% became S and %unzip% became U. The script writes each line as received
            // plus one newline, so the expected text shows the line reached cmd without its
            // carriage return.
            Assert.Equal("copy S\\a.txt S\\b.txt U\\c\n", File.ReadAllText(Path.Combine(bin, "lines.txt")));
        }

        [Fact]
        public void Watchdog_starts_a_stopped_site_unless_it_is_marked_off()
        {
            var setup = NewDir();
            // ServerManager keeps its sites and pools in the file this variable names, so this
            // test works on its own empty store.
            Environment.SetEnvironmentVariable("IIS_STANDIN_CONFIG", Path.Combine(setup, "applicationHost.xml"));
            Directory.CreateDirectory(Path.Combine(setup, "Web"));
            File.WriteAllText(Path.Combine(setup, "Web", "Global.asax"), "");
            using (var manager = new ServerManager())
            {
                var pool = manager.ApplicationPools.Add("GalbeNex.Web");
                var site = manager.Sites.Add("GalbeNex.Web", Path.Combine(setup, "Web"), 8080);
                site.ApplicationDefaults.ApplicationPoolName = "GalbeNex.Web";
                // CommitChanges writes the store, so the new ServerManager instances below see the
                // site and its pool.
                manager.CommitChanges();
            }
            // A fresh ServerManager on each call reads the store as it is at that moment.
            Func<ObjectState> siteState = () => new ServerManager().Sites["GalbeNex.Web"].State;
            Action stop = () =>
            {
                var m = new ServerManager();
                m.Sites["GalbeNex.Web"].Stop();
                m.ApplicationPools["GalbeNex.Web"].Stop();
            };
            // Site and pool start out stopped, the state the watchdog has to repair.
            stop();

            // ServiceFactory is fetched by name through ServiceBll's assembly and created with
            // nonPublic set to true, so neither the type nor its constructor has to be public.
            var factoryType = typeof(GalbeNex.Monitor.Bll.ServiceBll).Assembly.GetType("GalbeNex.Monitor.Bll.ServiceFactory");
            var factory = Activator.CreateInstance(factoryType, true);
            // setupPath is the only field set; it points the watchdog at this test's folder.
            SetField(factory, "setupPath", setup);

            // One GetAll pass must find the stopped site and start it.
            Call(factory, "GetAll");
            Assert.Equal(ObjectState.Started, siteState());

            // WinTools' stop writes WinTools\status\<name>.s: the watchdog leaves the site stopped.
            stop();
            Directory.CreateDirectory(Path.Combine(setup, "WinTools", "status"));
            File.WriteAllText(Path.Combine(setup, "WinTools", "status", "GalbeNex.Web.s"), "1");
            // A second pass after the same stop, now with the site's .s marker present, must leave
            // the site stopped.
            Call(factory, "GetAll");
            Assert.Equal(ObjectState.Stopped, siteState());
        }

        /// <summary>
        /// Copies a folder tree recursively; File.Copy without overwrite throws when a target file
        /// already exists, so the target must not already hold those files.
        /// </summary>
        static void CopyDir(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (var f in Directory.GetFiles(from)) File.Copy(f, Path.Combine(to, Path.GetFileName(f)));
            foreach (var d in Directory.GetDirectories(from)) CopyDir(d, Path.Combine(to, Path.GetFileName(d)));
        }

        static bool Answers(int port, int seconds)
        {
            // Tries a TCP connection every 300 ms until the deadline; do-while makes at least one
            // attempt even for zero seconds, and the first connection that succeeds returns true.
            // With 3 seconds of refused connections that is about ten attempts before false.
            var end = DateTime.Now.AddSeconds(seconds);
            do
            {
                try
                {
                    using (var client = new TcpClient("127.0.0.1", port)) return true;
                }
                catch (SocketException)
                {
                    System.Threading.Thread.Sleep(300);
                }
            } while (DateTime.Now < end);
            return false;
        }

        [Fact]
        public void Watchdog_starts_a_stopped_service_unless_it_is_marked_off()
        {
            // The built Logs service installed as <setup>\LogServer on a free port and registered as
            // "GalbeNex.Logs" with the service stand-in; net.exe (copied beside the tests) is on PATH.
            var setup = NewDir();
            // The folder four levels above the base directory is taken as the repository root,
            // where the built service sits under hosts.
            var repo = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", ".."));
            CopyDir(Path.Combine(repo, "hosts", "GalbeNex.Logs.WinService", "bin", "Release"), Path.Combine(setup, "LogServer"));
            // Port 0 lets the system choose a free port; the listener is stopped at once so the
            // service can bind that port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            // Port and LogServerAddress both carry the chosen port, the same one Answers probes.
            File.WriteAllText(Path.Combine(setup, "LogServer", "Config.xml"),
                "<?xml version=\"1.0\" encoding=\"utf-8\"?><Config><Root><Port>" + port + "</Port><ServerIp>127.0.0.1</ServerIp><LogServerAddress>127.0.0.1:" + port + "</LogServerAddress></Root></Config>");
            var services = Path.Combine(setup, "services");
            Directory.CreateDirectory(services);
            // ServiceController lists one service per .service file in the folder
            // WINDOWS_SERVICES_STANDIN names, and starts the exe path that file holds.
            File.WriteAllText(Path.Combine(services, "GalbeNex.Logs.service"), Path.Combine(setup, "LogServer", "GalbeNex.Logs.WinService.exe"));
            Environment.SetEnvironmentVariable("WINDOWS_SERVICES_STANDIN", services);
            Environment.SetEnvironmentVariable("PATH", AppDomain.CurrentDomain.BaseDirectory + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));

            var factoryType = typeof(GalbeNex.Monitor.Bll.ServiceBll).Assembly.GetType("GalbeNex.Monitor.Bll.ServiceFactory");
            var factory = Activator.CreateInstance(factoryType, true);
            SetField(factory, "setupPath", setup);
            try
            {
                Call(factory, "GetAll");
                // Allows up to 30 seconds for mono-service to start the exe and for the service to
                // open its port.
                Assert.True(Answers(port, 30));

                // Stopped through WinTools' path, and marked off: the watchdog leaves it stopped.
                GalbeNex.WinTools.ServiceUtils.Stop("GalbeNex.Logs");
                // The marker is written after the stop, so the next GetAll sees a stopped service
                // that carries the marker.
                Directory.CreateDirectory(Path.Combine(setup, "WinTools", "status"));
                File.WriteAllText(Path.Combine(setup, "WinTools", "status", "GalbeNex.Logs.s"), "1");
                Call(factory, "GetAll");
                // Three seconds of refused connections show the watchdog did not start the service
                // again.
                Assert.False(Answers(port, 3));
            }
            finally
            {
                // Stopping again in finally ends the service process even when an assertion
                // failed; Stop does nothing when the lock file holds no live pid.
                GalbeNex.WinTools.ServiceUtils.Stop("GalbeNex.Logs");
                Directory.Delete(setup, true);
            }
        }

        static string Repo
        {
            // For example, a base directory of /r/tests/Admin.Tests/bin/Release/ climbs four
            // levels to /r.
            get { return Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..")); }
        }

        static int FreePort()
        {
            // The system assigns a free port, which is released at once for the code under test to
            // bind.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        [Fact]
        public void IIS_install_leaves_the_ASP_NET_registration_the_tool_checks()
        {
            // WinTools runs <tool>\IIS.Install\IISClickInstall.exe when IIS is missing, then checks
            // the registration aspnet_regiis -i leaves; the install (068 + stubs/IISManagerLib) leaves it.
            Environment.SetEnvironmentVariable("IIS_STANDIN_CONFIG", Path.Combine(NewDir(), "applicationHost.xml"));
            var tool = AppDomain.CurrentDomain.BaseDirectory;
            // The copy target is removed first because CopyDir cannot copy over existing files.
            if (Directory.Exists(Path.Combine(tool, "IIS.Install"))) Directory.Delete(Path.Combine(tool, "IIS.Install"), true);
            CopyDir(Path.Combine(Repo, "068_IISClickInstall", "bin", "Release"), Path.Combine(tool, "IIS.Install"));
            // Deleting the marker file and both registry keys resets the registration; none of
            // these calls fails when its target is already gone, and the check must then start
            // false.
            File.Delete(Path.Combine(tool, "aspnet_reg.iis"));
            Microsoft.Win32.Registry.LocalMachine.DeleteSubKeyTree(@"SYSTEM\CurrentControlSet\services\ASP.NET_4.0.30319", false);
            Microsoft.Win32.Registry.LocalMachine.DeleteSubKeyTree(@"SYSTEM\CurrentControlSet\services\ASP.NET", false);
            Assert.False(GalbeNex.WinTools.IISHelper.CheckNET_4());

            // The installer waits for a key after installing: its input is closed here.
            var info = new System.Diagnostics.ProcessStartInfo(Path.Combine(tool, "IIS.Install", "IISClickInstall.exe")) { UseShellExecute = false, RedirectStandardInput = true };
            using (var process = System.Diagnostics.Process.Start(info))
            {
                // Closing stdin ends the installer's wait for a key; the run gets 60 seconds and
                // must exit with code 0.
                process.StandardInput.Close();
                Assert.True(process.WaitForExit(60000));
                Assert.Equal(0, process.ExitCode);
            }

            // The same check must now find the registration the installer left.
            Assert.True(GalbeNex.WinTools.IISHelper.CheckNET_4());
        }

        [Fact]
        public void Site_started_and_stopped_from_the_tool_serves_and_ends()
        {
            // The business site created as WinTools creates it, served by the IIS stand-in through
            // hosts/start-site.sh; the menu's start and stop go through ShowInfoModel.
            var setup = NewDir();
            CopyDir(Path.Combine(Repo, "050_GalbeNexBusinessWebApis", "bin", "Release", "site"), Path.Combine(setup, "WebApis"));
            // The site store and the host script are set for this test; the script variable is
            // cleared in finally so it does not outlive the test.
            Environment.SetEnvironmentVariable("IIS_STANDIN_CONFIG", Path.Combine(setup, "iis", "applicationHost.xml"));
            Environment.SetEnvironmentVariable("IIS_STANDIN_SITE_HOST", Path.Combine(Repo, "hosts", "start-site.sh"));
            var port = FreePort();
            Assert.True(GalbeNex.WinTools.IISHelper.CreateSite("GalbeNex.Business", Path.Combine(setup, "WebApis"), port));
            // The model's ServerManager and site are set directly, so its Start, Stop and Refresh
            // act on the site just created.
            var model = new GalbeNex.WinTools.ShowInfoModel { ServiceName = "GalbeNex.Business", webManager = new ServerManager() };
            model.startSite = model.webManager.Sites["GalbeNex.Business"];
            try
            {
                model.Refresh();
                // Stoped is the enum's own spelling; a newly created site must read as stopped
                // until Start.
                Assert.Equal(GalbeNex.Business.Enums.ServiceStatuEnum.Stoped, model.Status);

                model.Start();
                string answer = null;
                // Polls /Home/Test once a second for up to 60 tries; WebClient throws WebException
                // while nothing listens, and the loop ends at the first answer, which must contain
                // "ok".
                for (int i = 0; i < 60 && answer == null; i++)
                {
                    try
                    {
                        answer = new WebClient().DownloadString("http://127.0.0.1:" + port + "/Home/Test");
                    }
                    catch (WebException)
                    {
                        System.Threading.Thread.Sleep(1000);
                    }
                }
                Assert.Contains("ok", answer);
                model.Refresh();
                Assert.Equal(GalbeNex.Business.Enums.ServiceStatuEnum.Started, model.Status);

                model.Stop();
                // Two seconds of refused connections show that Stop ended the host process, not
                // just the recorded state.
                Assert.False(Answers(port, 2));
                model.Refresh();
                Assert.Equal(GalbeNex.Business.Enums.ServiceStatuEnum.Stoped, model.Status);
            }
            finally
            {
                // Stopping again in finally keeps a failed assertion from leaving the host
                // running.
                model.Stop();
                Environment.SetEnvironmentVariable("IIS_STANDIN_SITE_HOST", null);
            }
        }

        /// <summary>
        /// 044 finds a part's folder by its ServiceType's name (ToString): aliases of a code must
        /// not change the folder the install tree holds.
        /// </summary>
        [Fact]
        public void WinTools_looks_for_each_part_in_the_folder_of_its_name()
        {
            // Turns backslashes into '/', drops a trailing one and takes the last segment:
            // "C:\x\Drive\" becomes "C:/x/Drive" and gives "Drive".
            Func<string, string> folder = path => new DirectoryInfo(path.Replace('\\', '/').TrimEnd('/')).Name;
            Assert.Equal("Drive", folder(GalbeNex.WinTools.DriveConfigUtils.AppPath));
            Assert.Equal("WebApiService", folder(GalbeNex.WinTools.WebApiServiceConfigUtils.AppPath));
            Assert.Equal("LPDService", folder(GalbeNex.WinTools.LPDServiceConfigUtils.AppPath));
            Assert.Equal("SwipingCard", folder(GalbeNex.WinTools.SwipingCardConfigUtils.AppPath));
            Assert.Equal("Web", folder(GalbeNex.WinTools.WebConfigUtils.AppPath));
        }
    }
}
