using CPF.Controls;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Hosting;

namespace NorreNor
{
    /// <summary>
    /// The tray window. While it is open the local web API (Startup: User/Get, Msg/Notify) answers on
    /// http://localhost:7000. With remembered credentials User/Get answers them without asking (auto login).
    /// </summary>
    public class frmMain : Window
    {
        private IHost webHost;
        private Window loginWindow;

        public frmMain()
        {
            Title = "NorreNor";
            Program.gIsAutoLogin = Program.gIsRememberPwd;
            Loaded += (s, e) => StartWebHost();
            Closed += (s, e) => webHost?.StopAsync().Wait();
        }

        private void StartWebHost()
        {
            webHost = Host.CreateDefaultBuilder()
                .ConfigureWebHostDefaults(web => web.UseStartup<Startup>().UseUrls("http://localhost:7000"))
                .Build();
            webHost.Start();
            LoggerUtil.logInfo("web api started on http://localhost:7000");
        }

        /// <summary>
        /// Shows the login window; Program.gLoginIsShow stays true until it is answered (UserController waits on
        /// it). Closing it unanswered cancels.
        /// </summary>
        public void ShowLoginFrom()
        {
            Program.gLoginIsCancel = false;
            Program.gLoginIsShow = true;
            loginWindow = new Window { Title = "登录", ShowInTaskbar = true };
            loginWindow.Closed += (s, e) =>
            {
                if (Program.gLoginIsShow)
                {
                    Program.gLoginIsCancel = true;
                    Program.gLoginIsShow = false;
                }
            };
            loginWindow.Show();
        }
    }
}
