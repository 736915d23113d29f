/*
 * Gives static access to the server address and port settings, passing most reads and writes
 * straight through to ConfigUtils so that every reader sees the same values. ServerIp falls back
 * to the first address that ConfigUtils.GetAllIp lists when none is configured. RemoteServerIp,
 * BackServerIp and ErrorInfolList exist only in this class's static memory.
 */
using GalbeNex.SDK.Dradevio.Common;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace TORTALIN.DradevioMFP
{
    /// <summary>
    /// 配置文件助手类
    /// </summary>
    public class IPSC
    {
        public static string ServerIp
        {
            get
            {
                string ip = GalbeNex.SDK.Dradevio.Common.ConfigUtils.ServerIp;
                if (String.IsNullOrEmpty(ip))
                {
                    // GetAllIp returns a semicolon-separated list, and the first entry is used.
                    // For example, "a;b" gives "a". Split always returns at least one element, so
                    // an empty list string leaves ip as "".
                    var array = GalbeNex.SDK.Dradevio.Common.ConfigUtils.GetAllIp().Split(';');
                    if (array.Length != 0)
                    {
                        ip = array[0];
                    }
                }
                return ip;
            }
            set
            {
                // The setter writes through to ConfigUtils, so the getter returns the assigned
                // value whenever it is not empty.
                GalbeNex.SDK.Dradevio.Common.ConfigUtils.ServerIp = value;
            }
        }

        /// <summary>
        /// This is a plain static property, kept only for the life of the process and never written
        /// to ConfigUtils.
        /// </summary>
        public static string RemoteServerIp { get; set; }
        public static int AuthServerPort
        {
            // Like the other port properties, this reads and writes ConfigUtils directly, so a
            // change is visible to anything else that reads ConfigUtils.
            get { return ConfigUtils.AuthServerPort; }
            set { ConfigUtils.AuthServerPort = value; }
        }
        public static int ScanServerPort
        {
            get { return ConfigUtils.ScanServerPort; }
            set { ConfigUtils.ScanServerPort = value; }
        }
        public static int PrintServerPort
        {
            get { return ConfigUtils.PrintServerPort; }
            set { ConfigUtils.PrintServerPort = value; }
        }

        public static int BrowserListeningPort
        {
            get { return ConfigUtils.BrowserListeningPort; }
            set { ConfigUtils.BrowserListeningPort = value; }
        }

        public static int LocahostRemotePort
        {
            get { return ConfigUtils.LocahostRemotePort; }
            set { ConfigUtils.LocahostRemotePort = value; }
        }
        /// <summary>
        /// A single list shared by every caller for the life of the process; nothing here clears
        /// it.
        /// </summary>
        public static List<string> ErrorInfolList = new List<string>();
        public static string ScanFileSavaPath
        {
            // Config.GetConfig falls back to this value when no ScanFileSavaPath setting is
            // stored.
            get { return ConfigUtils.ScanFileSavaPath; }
            set { ConfigUtils.ScanFileSavaPath = value; }
        }
        public static string RetainFilePath
        {
            get { return ConfigUtils.RetainFilePath; }
            set { ConfigUtils.RetainFilePath = value; }
        }

        public static string BackServerIp { get; set; }
        /// <summary>
        /// 获取有效IP
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, string> GetValidIp()
        {
            return null;
        }

        private static bool IsIP(string ip)
        {
            return Regex.IsMatch(ip, @"^((2[0-4]\d|25[0-5]|[01]?\d\d?)\.){3}(2[0-4]\d|25[0-5]|[01]?\d\d?)$");
        }
    }
}
