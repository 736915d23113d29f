/*
 * Answers a login request with the account and password joined by a pipe, read from Program's
 * static fields. Unless auto-login applies, it asks the main window to show the login form. It
 * then polls once a second until the form closes or time runs out, and replies "cancel" if the
 * user cancelled.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using System;
using System.Threading;

namespace NorreNor.Controllers
{

    [ApiController]
    [Route("[controller]/[action]")]
    public class UserController : ControllerBase
    {
        private readonly ILogger<UserController> _logger;

        public UserController(ILogger<UserController> logger)
        {
            _logger = logger;
        }


        [HttpPost, HttpGet]
        [STAThread]
        public string Get(string msg)
        {
            //首页填写账号密码将信息返回给服务端

            if (Program.gIsAutoLogin && string.IsNullOrEmpty(msg))
            {
                return Program.gAccount + "|" + Program.gPassword;
            }


            if (!Program.gLoginIsShow)
            {
                Action a = Program.gFrmMain.ShowLoginFrom;
                a.Invoke();
            }

            // With gOppertionTimeOut at 60, this waits up to 65 seconds. It ends early only once
            // gLoginIsShow turns false.
            for (int i = 0; i < Program.gOppertionTimeOut + 5; i++)
            {
                Thread.Sleep(1000);
                if (!Program.gLoginIsShow)
                {
                    break;
                }
            }

            if (Program.gLoginIsCancel)
            {
                return "cancel";
            }
            return Program.gAccount + "|" + Program.gPassword;
        }


     
    }
}
