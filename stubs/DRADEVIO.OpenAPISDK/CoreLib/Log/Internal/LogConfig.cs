// Stand-in for the device vendor's OpenAPI SDK library CoreLib (not served): which of the library's logs are written, and where.
using System;
using System.IO;

namespace DRADEVIO.CoreLib.Log.Internal
{
    public class LogConfig
    {
        private static readonly LogConfig s_Instance = new LogConfig();

        public static LogConfig Instance
        {
            get { return s_Instance; }
        }

        public LogConfig()
        {
            EnableDevLog = true;
            EnableMsgLog = true;
            EnableUserLog = true;
            OutputDirectory = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log");
        }

        /// <summary>Debug/Info/Warn/Error lines of the library itself.</summary>
        public bool EnableDevLog { get; set; }
        /// <summary>The messages exchanged with the device.</summary>
        public bool EnableMsgLog { get; set; }
        /// <summary>Lines meant for the user (Logger calls with user = true).</summary>
        public bool EnableUserLog { get; set; }
        public string OutputDirectory { get; set; }
    }
}
