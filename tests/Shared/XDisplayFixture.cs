using System;
using System.IO;

namespace Tests.Shared
{
    /// <summary>
    /// WinForms on Mono needs an X display (PdfWatermark's TextRenderer, WinTools' and the client's forms): without
    /// one, an Xvfb is started for the test class and stopped after it.
    /// </summary>
    public sealed class XDisplayFixture : IDisposable
    {
        private readonly System.Diagnostics.Process _xvfb;

        public XDisplayFixture()
        {
            if (!string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DISPLAY")))
            {
                return;
            }
            string display = ":" + new Random().Next(100, 900);
            _xvfb = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("Xvfb", display + " -nolisten tcp")
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            });
            Environment.SetEnvironmentVariable("DISPLAY", display);
            for (int i = 0; i < 50 && !File.Exists("/tmp/.X11-unix/X" + display.Substring(1)); i++)
            {
                System.Threading.Thread.Sleep(100);
            }
        }

        public void Dispose()
        {
            if (_xvfb != null)
            {
                try { _xvfb.Kill(); _xvfb.WaitForExit(5000); } catch { }
                _xvfb.Dispose();
                Environment.SetEnvironmentVariable("DISPLAY", null);
            }
        }
    }
}
