using System.Configuration;

namespace CloudOfficeInstallTool.Common
{
    /// <summary>
    /// The applications the tool registers on a device (the same IDs and names the SDK server
    /// answers for), and the SDK server's addresses: its tool API on SdkApiPort (App.config
    /// appSettings "SdkApiPort", else 9527) of the server KmSdkServer.
    /// </summary>
    public static class AppConntext
    {
        public const string AuthId = "TortalinAuthApp";
        public const string Name = "FenteTec Authentication";
        public const string PullId = "TortalinPrintApp";
        public const string PullName = "打印";

        /// <summary>The device's browser loads the authentication page from the SDK server ({0}) on its browser port.</summary>
        public const string webLoadUrl = "http://{0}:10141/";

        public static string KmSdkServer;

        public static int SdkApiPort
        {
            get
            {
                int port;
                return int.TryParse(ConfigurationManager.AppSettings["SdkApiPort"], out port) ? port : 9527;
            }
        }

        public static string SERVERURL
        {
            get { return "http://" + KmSdkServer + ":" + SdkApiPort + "/"; }
        }

        public static string SdkServerInfoUrl
        {
            get { return SERVERURL + "api/tool/serverInfo"; }
        }

        public static string SdkUpdataAppNoUrl
        {
            get { return SERVERURL + "api/tool/authAppNo"; }
        }
    }
}
