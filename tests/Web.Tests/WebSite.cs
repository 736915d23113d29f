/*
 * Starts a private copy of the built portal for one test and talks to it over HTTP. The
 * constructor copies the site into a fresh temp folder and rewrites Config.xml so its business
 * address is the hub's port. It then runs start-site.sh on two free ports in a session of its own
 * and polls until the site answers. Post shares one CookieContainer, so a LoginForm post logs in
 * every later call. Dispose ends the whole process group and deletes the folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Tests.Shared;

namespace Web.Tests
{
    /// <summary>
    /// A copy of the built portal (072_GalbeNexWeb/bin/Release/site) in a temp folder, its App_Data/Config.xml
    /// pointing at the given hub, served by hosts/start-site.sh on free ports. Keeps the session cookie.
    /// </summary>
    public sealed class WebSite : IDisposable
    {
        public readonly int Port;
        public readonly string Folder;
        private readonly Process process;
        private readonly CookieContainer cookies = new CookieContainer();

        public WebSite(int hubPort)
        {
            // The folder four levels above the test binaries is taken as the repository root,
            // where the built site and the hosts scripts are looked up.
            string repo = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", ".."));
            string built = Path.Combine(repo, "072_GalbeNexWeb", "bin", "Release", "site");
            Folder = Path.Combine(Path.GetTempPath(), "web-site-" + Guid.NewGuid().ToString("N"));
            Copy(built, Path.Combine(Folder, "site"));
            // File.Delete does not throw when a file is absent; only the App_Data folder has to
            // exist.
            foreach (string f in new[] { "Config.db", "Config.xml" }) File.Delete(Path.Combine(Folder, "site", "App_Data", f));
            File.WriteAllText(Path.Combine(Folder, "site", "App_Data", "Config.xml"),
                "<?xml version=\"1.0\" encoding=\"utf-8\"?><Config><Root><Port>8080</Port><ServerIp>127.0.0.1</ServerIp></Root>" +
                "<Business><Address>127.0.0.1:" + hubPort + "</Address></Business></Config>");

            Port = HubStandInBase.FreePort();
            // A second free port, passed to the script after the HTTP port.
            int fcgi = HubStandInBase.FreePort();
            // setsid: the script, nginx and fastcgi-mono-server4 share one process group, ended together. windir as the README's start sets it.
            process = Process.Start(new ProcessStartInfo("setsid",
                string.Format("sh \"{0}\" \"{1}\" {2} {3} \"{4}\"", Path.Combine(repo, "hosts", "start-site.sh"),
                    Path.Combine(Folder, "site"), Port, fcgi, Path.Combine(Folder, "work")))
            { UseShellExecute = false, EnvironmentVariables = { ["windir"] = Path.Combine(repo, "hosts", "windir") } });

            // Waits up to 90 seconds, trying every 500 ms; a body containing "Status" counts as
            // up, and a WebException with no response, such as a refused connection, just leads to
            // another try.
            DateTime end = DateTime.Now.AddSeconds(90);
            while (DateTime.Now < end)
            {
                try
                {
                    if (Post("User/GetUserInfo", "").Contains("\"Status\"")) return;
                }
                catch (WebException) { }
                Thread.Sleep(500);
            }
            Dispose();
            throw new TimeoutException("Portal did not answer; see " + Path.Combine(Folder, "work"));
        }

        /// <summary>POST a form (already URL-encoded) and return the body.</summary>
        public string Post(string path, string form)
        {
            var req = (HttpWebRequest)WebRequest.Create("http://127.0.0.1:" + Port + "/" + path);
            req.Method = "POST";
            req.CookieContainer = cookies;
            req.ContentType = "application/x-www-form-urlencoded";
            req.Timeout = 60000;
            byte[] body = Encoding.UTF8.GetBytes(form);
            using (Stream s = req.GetRequestStream()) s.Write(body, 0, body.Length);
            // Error statuses such as 500 still return their body through the filtered catch; only
            // failures with no response at all reach the caller as a WebException.
            try
            {
                using (var resp = (HttpWebResponse)req.GetResponse())
                using (var r = new StreamReader(resp.GetResponseStream(), Encoding.UTF8)) return r.ReadToEnd();
            }
            catch (WebException ex) when (ex.Response != null)
            {
                using (var r = new StreamReader(ex.Response.GetResponseStream(), Encoding.UTF8)) return r.ReadToEnd();
            }
        }

        /// <summary>The login form as the page sends it: the password RSA-encrypted with the site's key, the JSON hex-coded per char.</summary>
        public string LoginForm(string account, string password)
        {
            string enc = "";
            if (!string.IsNullOrEmpty(password))
            {
                using (var rsa = new RSACryptoServiceProvider())
                {
                    rsa.FromXmlString(File.ReadAllText(Path.Combine(Folder, "site", "App_Code", "RsaKey.xml")));
                    // Passing false selects PKCS#1 v1.5 padding rather than OAEP; a null or empty
                    // password skips this and sends an empty Password.
                    enc = Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes(password), false));
                }
            }
            string json = "{\"Account\":\"" + account + "\",\"Password\":\"" + enc + "\",\"Language\":\"zh\"}";
            var hex = new StringBuilder();
            // Each UTF-16 char becomes four lowercase hex digits: { gives 007b, A gives 0041.
            foreach (char c in json) hex.Append(((int)c).ToString("x4"));
            return "data=" + hex;
        }

        private static void Copy(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (string f in Directory.GetFiles(from)) File.Copy(f, Path.Combine(to, Path.GetFileName(f)));
            foreach (string d in Directory.GetDirectories(from)) Copy(d, Path.Combine(to, Path.GetFileName(d)));
        }

        public void Dispose()
        {
            try
            {
                // The negative id after -- sends SIGTERM to the process group that setsid started
                // with the script as its leader, then waits up to 10 s; failures here and in the
                // folder delete are swallowed, so Dispose does not throw.
                Process.Start("kill", "-TERM -- -" + process.Id).WaitForExit();
                process.WaitForExit(10000);
            }
            catch { }
            try { Directory.Delete(Folder, true); } catch { }
        }
    }
}
