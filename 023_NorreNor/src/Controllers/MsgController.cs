/*
 * Turns an HTTP request carrying a title and a message into a desktop notification by running
 * notify-send through RunCommand. Both the result and any exception are discarded, so a failed
 * launch still returns an empty response.
 */
using System;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;

namespace NorreNor.Controllers
{
    [ApiController]
    [Route("[controller]/[action]")]
    public class MsgController : ControllerBase
    {
        private readonly ILogger<UserController> _logger;

        public MsgController(ILogger<UserController> logger)
        {
            _logger = logger;
        }


        [HttpPost, HttpGet]
        public void Notify(string title, string msg)
        {
            try
            {
                string command = "notify-send";
                RunCommand runCommand = new RunCommand();

                string v_ExecuteResult = runCommand.Execute(command, " -t -1 -u low -i document-print " + QuoteArgument(title) + " " + QuoteArgument(msg), "/usr/bin", 10000);
            }
            catch
            {
               
            }


        }

        private static string QuoteArgument(string value)
        {
            // Backslashes are escaped before quotes so the added quote escapes are not doubled;
            // for example a"b becomes "a\"b", and null becomes "".
            return "\"" + (value ?? "").Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
        }
     
    }
}
