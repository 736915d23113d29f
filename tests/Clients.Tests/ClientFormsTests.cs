using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using TORTALIN.Client;
using TORTALIN.Common;
using Xunit;
using Tests.Shared;

namespace Clients.Tests
{
    /// <summary>
    /// The Windows client's windows as Mono can build them (its Program and globalValue need WPF printing): the
    /// seven forms from their embedded resources, the messages they show from the shipped TORTALIN.Client.ini,
    /// and the wait window Waitting.exe beside the client.
    /// </summary>
    public class ClientFormsTests : IClassFixture<XDisplayFixture>
    {
        [Fact]
        public void EachFormIsBuiltFromItsResources()
        {
            Form[] forms = { new frmNotify(), new theWarnBox(), new frmUserLogin(), new frmChangePWD(), new frmPrinters(), new frmProjectSelect(), new frmOutPutSelect() };
            foreach (Form form in forms)
            {
                Assert.False(string.IsNullOrEmpty(form.Text), form.Name);
                foreach (ButtonBase b in form.Controls.OfType<ButtonBase>())
                {
                    Assert.False(string.IsNullOrEmpty(b.Text), form.Name + "." + b.Name);
                }
                form.Dispose();
            }
        }

        // theWarnBox and frmNotify show ConfigHelper.getConfigValue(<language section>, key) for the keys the client passes.
        [Fact]
        public void IniHoldsEveryMessageInEachLanguage()
        {
            string src = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "001_TORTALINClient", "src");
            string[] keys = Directory.GetFiles(src, "*.cs", SearchOption.AllDirectories)
                .SelectMany(f => Regex.Matches(File.ReadAllText(f), "\"((?:err|msg)-[0-9]+)\"").Cast<Match>().Select(m => m.Groups[1].Value))
                .Distinct().ToArray();
            Assert.Contains("err-209", keys);
            foreach (string section in new[] { "chinese", "english", "chinesehant" })
            {
                foreach (string key in keys)
                {
                    Assert.False(string.IsNullOrEmpty(ConfigHelper.getConfigValue(section, key)), section + "/" + key);
                }
            }
        }

        // Waitting.exe runs its window's message loop until the client ends it (without a display it ends at once).
        [Fact]
        public void WaitWindowOpensUntilEnded()
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Waitting.exe");
            using (Process wait = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false, RedirectStandardError = true }))
            {
                bool ended = wait.WaitForExit(5000);
                if (!ended) wait.Kill();
                Assert.False(ended, ended ? wait.StandardError.ReadToEnd() : "");
                Assert.True(wait.WaitForExit(10000));
            }
        }
    }
}
