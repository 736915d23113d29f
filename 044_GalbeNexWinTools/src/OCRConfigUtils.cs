/*
 * Reads and writes the settings of a separate OCR service from an XML file in a sibling folder of
 * the running program, and offers a few host and network helpers. Every setting property reads its
 * key from the lazily created config object once, caches it in a static field, and writes back
 * through its own setter. When a setting is missing or does not parse, most getters store a fixed
 * default so it appears in the file. When the file changes, the change handler clears some cached
 * values so they are read again, then raises ConfigChangedEvent. DeleteLogs uses LogDay to remove
 * old files from the program's own log folder.
 */
using CSR.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
namespace GalbeNex.WinTools {
    public static class OCRConfigUtils {
        /// <summary>
        /// Chunk size in bytes: 7168 is 7 × 1024, the same value the print settings class writes as
        /// 7 * 1024.
        /// </summary>
        public const int FILE_DATA_SIZE = 7168;

        public const string FILE_CONTINUE_SUFFIX = ".continue";

        public const string FILE_INDEX_SUFFIX = ".index";

        public const string FILE_TEMP_SUFFIX = ".temp";

        /// <summary>
        /// Caches shared by all members; each stays null until first use. Nothing locks them, so
        /// two threads reading first at the same time may each build their own instance.
        /// </summary>
        private static string _appPath = null;
        private static XmlConfig _config = null;
        private static XmlConfig _businessConfig = null;

        /// <summary>
        /// Cache behind DesKey. The change handler does not clear it, so it keeps its first value
        /// for the life of the process.
        /// </summary>
        private static string _desKey;
        public static GalbeNex.Business.Enums.ServiceType CurrentType {
            get {
                return Business.Enums.ServiceType.OCR;
            }
        }

        public static string ServiceName {
            get {
                return "GalbeNex.OCRService";
            }
        }

        /// <summary>
        /// Resolves to the OCRServer folder beside the folder this program runs from. For example,
        /// a base directory of C:\Tools\WinTools\ gives C:\Tools\OCRServer\. The base directory
        /// must have a parent folder, because Parent is used without a null check.
        /// </summary>
        public static string AppPath {
            get {
                if (_appPath == null) {
                    string path = System.AppDomain.CurrentDomain.BaseDirectory;
                    DirectoryInfo dir = new DirectoryInfo(path);
                    path = Path.Combine(dir.Parent.FullName, "OCRServer");
                    // Adds the trailing separator so callers can append a file name directly. The
                    // path is built once and then cached.
                    if (!path.EndsWith(Path.DirectorySeparatorChar.ToString())) {
                        path += Path.DirectorySeparatorChar;
                    }
                    _appPath = path;
                }
                return _appPath;
            }
        }


        public static string AppName {
            get {
                return Path.Combine(AppPath, "GalbeNex.OCRService.exe");
            }
        }

        /// <summary>
        /// Path of the XML file that Config reads; it lives in AppPath, not beside this program.
        /// </summary>
        public static string ConfigFile {
            get {
                return Path.Combine(AppPath, "Config.xml");
            }
        }

        /// <summary>
        /// Creates the XML config on first access and hooks its change notification. Every setting
        /// property below goes through here, so the first setting read or write is what opens the
        /// file.
        /// </summary>
        private static XmlConfig Config {
            get {
                if (_config == null) {
                    _config = new XmlConfig(ConfigFile, false);
                    _config.ChangedEvent += _config_ChangedEvent;
                }
                return _config;
            }
        }

        /// <summary>
        /// 当配置有变化时
        /// </summary>
        public static event Action ConfigChangedEvent;

        /// <summary>
        /// Runs when the XML config reports a change. Only the Id, Key and LogServerAddress caches
        /// are cleared here, so only those three are read from the file again. Port, ServerIp,
        /// DesKey and the other cached values keep the values they already had.
        /// </summary>
        static void _config_ChangedEvent(XmlConfig xmlConfig) {
            _id = null;
            _key = null;
            _logServerAddress = null;
            if (ConfigChangedEvent!=null) {
                // An exception from a subscriber is swallowed here. It still stops any later
                // subscribers in the multicast chain from being called.
                try {
                    ConfigChangedEvent();
                }
                catch { }
            }
        }

        /// <summary>
        /// Second XML file, BusinessConfig.xml in AppPath. It is created lazily like Config, but no
        /// change handler is attached, so its values are never reset.
        /// </summary>
        private static XmlConfig BusinessConfig {
            get {
                if (_businessConfig == null) {
                    _businessConfig = new XmlConfig(Path.Combine(AppPath, "BusinessConfig.xml"), false);
                }
                return _businessConfig;
            }
        }

        /// <summary>
        /// Looks up name under the Url section of the business file and returns null when the entry
        /// is absent.
        /// </summary>
        public static string GetBusinessUrl(string name) {
            return BusinessConfig.Get("Url", name, (string)null);
        }


        /// <summary>
        /// 计算机名称
        /// </summary>
        public static string MachineName {
            get {
                return Environment.MachineName;
            }
        }

        /// <summary>
        /// 获取计算机中可用的Ip
        /// </summary>
        /// <returns></returns>
        public static string GetAllIp() {
            StringBuilder strIp = new StringBuilder();
            foreach (System.Net.NetworkInformation.NetworkInterface nic in System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces()) {
                if (nic.NetworkInterfaceType == System.Net.NetworkInformation.NetworkInterfaceType.Loopback) {
                    continue;
                }
                foreach (System.Net.NetworkInformation.UnicastIPAddressInformation ip in nic.GetIPProperties().UnicastAddresses) {
                    System.Net.IPAddress ipwithnetmask = ip.Address;
                    if (ipwithnetmask.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork && !System.Net.IPAddress.IsLoopback(ipwithnetmask)) {
                        strIp.Append(ipwithnetmask.ToString());
                        strIp.Append(";");
                    }
                }
            }
            // Drops the trailing ';' left by the loop.
            if (strIp.Length > 0) {
                strIp.Remove(strIp.Length - 1, 1);
            }
            return strIp.ToString() ?? string.Empty;
        }

        /// <summary>
        /// Pings each ';'-separated entry in order and returns the first one that answers with
        /// Success. The input must not be null. A failed or throwing ping, such as one for an empty
        /// entry, moves on to the next entry.
        /// </summary>
        public static string GetUseableIp(string ipAddress) {
            string[] ipArr = ipAddress.Split(new char[] { ';' });
            System.Net.NetworkInformation.Ping ping = new System.Net.NetworkInformation.Ping();
            foreach (var ip in ipArr) {
                try {
                    if (ping.Send(ip).Status == System.Net.NetworkInformation.IPStatus.Success) {
                        return ip;
                    }
                }
                catch {

                }
            }
            // If no entry answers, the first entry is returned anyway. For an empty input, Split
            // yields one empty element, so this returns "".
            return ipArr[0];
        }

        #region 配置文件
        private static int? _id = null;
        public static int Id {
            get {
                // On a missing or invalid value, TryParse leaves value at 0, so the setter
                // persists 0 as the Id.
                if (_id == null) {
                    int value = 0;
                    string temp = Config.Get("Root", "Id", (string)null);
                    if (!string.IsNullOrEmpty(temp) && int.TryParse(temp, out value)) {
                        _id = value;
                    }
                    else {
                        Id = value;
                    }
                }
                return _id.Value;
            }
            // Each setter updates the cache and writes the config at once. Getters use the setter
            // in their fallback path so the default gets saved.
            set {
                _id = value;
                Config.Set("Root", "Id", _id.Value.ToString());
            }
        }

        private static string _key = null;
        public static string Key {
            get {
                // An empty or missing Key is written back as "". The cache then holds "", not
                // null, so the file is not read again until the change handler clears it.
                if (_key == null) {
                    string temp = Config.Get("Root", "Key", (string)null);
                    if (string.IsNullOrEmpty(temp)) {
                        Key = "";
                    }
                    else {
                        _key = temp;
                    }
                }
                return _key;
            }
            set {
                _key = value;
                Config.Set("Root", "Key", _key);
            }
        }

        private static int? _port = null;
        /// <summary>
        /// 绑定端口
        /// </summary>
        public static int Port {
            get {
                if (_port == null) {
                    // TryParse overwrites value with 0 when it fails, so the fallback passes the
                    // literal 5009 instead of value.
                    int value = 5009;
                    string temp = Config.Get("Root", "Port", (string)null);
                    if (!string.IsNullOrEmpty(temp) && int.TryParse(temp, out value)) {
                        _port = value;
                    }
                    else {
                        Port = 5009;
                    }
                }
                return _port.Value;
            }
            set {
                _port = value;
                Config.Set("Root", "Port", _port.Value.ToString());
            }
        }

        private static string _serverIp = null;
        /// <summary>
        /// 服务IP
        /// </summary>
        public static string ServerIp {
            get {
                if (_serverIp == null) {
                    // A missing ServerIp becomes "" without being written to the file.
                    _serverIp = Config.Get("Root", "ServerIp", (string)null) ?? string.Empty;
                }
                return _serverIp;
            }
            set {
                _serverIp = value ?? string.Empty;
                Config.Set("Root", "ServerIp", _serverIp);
            }
        }

        /// <summary>
        /// 传输密钥
        /// </summary>
        public static string DesKey {
            get {
                // A missing or empty DesKey falls back to a fixed built-in value. Unlike most
                // getters here, the fallback is cached but not written to the file.
                if (_desKey == null) {
                    string temp = Config.Get("Root", "DesKey", (string)null);
                    if (string.IsNullOrEmpty(temp)) {
                        temp = "CHANGEME";
                    }
                    _desKey = temp;
                }
                return _desKey;
            }
            set {
                _desKey = value;
                Config.Set("Root", "DesKey", _desKey);
            }
        }

        private static int? _testInterval = null;
        public static int TestInterval {
            get {
                // Read from the Business section. It falls back to 20 and persists that value.
                if (_testInterval == null) {
                    int value = 20;
                    string temp = Config.Get("Business", "TestInterval", (string)null);
                    if (!string.IsNullOrEmpty(temp) && int.TryParse(temp, out value)) {
                        _testInterval = value;
                    }
                    else {
                        TestInterval = 20;
                    }
                }
                return _testInterval.Value;
            }
            set {
                _testInterval = value;
                Config.Set("Business", "TestInterval", _testInterval.Value.ToString());
            }
        }

        private static string _logServerAddress = null;
        public static string LogServerAddress {
            get {
                if (_logServerAddress == null) {
                    _logServerAddress = Config.Get("Root", "LogServerAddress", (string)null);
                    if (string.IsNullOrEmpty(_logServerAddress)) {
                        LogServerAddress = "127.0.0.1:5001";
                    }
                }
                return _logServerAddress;
            }
            set {
                _logServerAddress = value;
                Config.Set("Root", "LogServerAddress", _logServerAddress);
            }
        }
        private static string _DeveloperSN = null;
        public static string DeveloperSN {
            get {
                if (_DeveloperSN == null) {
                    // Nothing is written back. If the key is absent the cache stays null, so each
                    // read queries Config again and returns null.
                    _DeveloperSN = Config.Get("Root", "DeveloperSN", (string)null);
                }
                return _DeveloperSN;
            }
            set {
                _DeveloperSN = value;
                Config.Set("Root", "DeveloperSN", _DeveloperSN);
            }
        }

        private static bool? _IsSpeedMode = null;
        public static bool IsSpeedMode {
            get {
                if (_IsSpeedMode == null) {
                    // On a missing or unparsable value, true is returned directly, not cached or
                    // saved, so every later read queries the file again. The literal is needed
                    // because a failed bool.TryParse sets value to false.
                    bool value = true;
                    string temp = Config.Get("Root", "IsSpeedMode", (string)null);
                    if (!string.IsNullOrEmpty(temp) && bool.TryParse(temp, out value)) {
                        _IsSpeedMode = value;
                    }
                    else {
                        return true;//默认开启模式
                    }
                }
                return _IsSpeedMode.Value;
            }
            set {
                _IsSpeedMode = value;
                Config.Set("Root", "IsSpeedMode", value.ToString());
            }
        }

        private static string _DllFolder = string.Empty;
        public static string DllFolder {
            get {
                // The cache starts as "" and is refilled whenever it is null or empty, so an
                // absent key is looked up again on every read.
                if (string.IsNullOrEmpty(_DllFolder)) {
                    _DllFolder = Config.Get("Root", "DllFolder", (string)null);
                }
                return _DllFolder;
            }
            set {
                _DllFolder = value;
                Config.Set("Root", "DllFolder", value);
            }
        }

        private static bool? _IsRetainFile = null;
        /// <summary>
        /// 是否保留服务器的保留文件。默认是false
        /// </summary>
        public static bool IsRetainFile {
            get {
                if (_IsRetainFile == null) {
                    // Same pattern as IsSpeedMode with a default of false: the fallback is neither
                    // cached nor written to the file.
                    bool value = false;
                    string temp = Config.Get("Root", "IsRetainFile", (string)null);
                    if (!string.IsNullOrEmpty(temp) && bool.TryParse(temp, out value)) {
                        _IsRetainFile = value;
                    }
                    else {
                        return false;
                    }
                }
                return _IsRetainFile.Value;
            }
            set {
                _IsRetainFile = value;
                Config.Set("Root", "IsRetainFile", value.ToString());
            }
        }

        private static List<string> _businessAddress = null;
        /// <summary>
        /// 业务服务器
        /// </summary>
        public static List<string> BusinessAddress {
            get {
                // Splits the ';'-separated Address entry, skipping empty parts and duplicates; for
                // example "a;;b;a" gives [a, b]. The list returned is the cached instance, so
                // changing it in place writes nothing to the file until the setter is called.
                if (_businessAddress == null) {
                    _businessAddress = new List<string>();
                    string temp = Config.Get("Business", "Address", (string)null);
                    if (!string.IsNullOrEmpty(temp)) {
                        foreach (var value in temp.Split(new char[] { ';' })) {
                            if (!string.IsNullOrEmpty(value) && !_businessAddress.Contains(value)) {
                                _businessAddress.Add(value);
                            }
                        }
                    }
                }
                return _businessAddress;
            }
            set {
                // Null becomes an empty list, which is saved as an empty Address entry. Otherwise
                // the items are joined with ';' and the separator after the last item is removed.
                _businessAddress = value ?? new List<string>();
                StringBuilder buff = new StringBuilder();
                _businessAddress.ForEach(item => {
                    buff.Append(item);
                    buff.Append(";");
                });
                if (buff.Length > 0) {
                    buff.Remove(buff.Length - 1, 1);
                }
                Config.Set("Business", "Address", buff.ToString());
            }
        }

        private static int? _serviceRegisterInterval = null;
        /// <summary>
        /// 服务重新注册间隔时间
        /// </summary>
        public static int ServiceRegisterInterval {
            get {
                // Falls back to 60 and persists it; the change handler does not clear this cache.
                if (_serviceRegisterInterval == null) {
                    int value = 60;
                    string temp = Config.Get("Business", "ServiceRegisterInterval", (string)null);
                    if (!string.IsNullOrEmpty(temp) && int.TryParse(temp, out value)) {
                        _serviceRegisterInterval = value;
                    }
                    else {
                        ServiceRegisterInterval = 60;
                    }
                }
                return _serviceRegisterInterval.Value;
            }
            set {
                _serviceRegisterInterval = value;
                Config.Set("Business", "ServiceRegisterInterval", _serviceRegisterInterval.Value.ToString());
            }
        }


        private static int? _logDay = null;
        /// <summary>
        /// 日志保留天数
        /// </summary>
        public static int LogDay {
            get {
                if (_logDay == null) {
                    int value = 3;
                    string temp = Config.Get("Root", "LogDay", (string)null);
                    // Accepts only positive integers; a null entry simply fails TryParse. Zero,
                    // negatives and text all fall back to 3, which is saved. Only the setter can
                    // store a value of 0 or less.
                    if (int.TryParse(temp, out value) && value > 0) {
                        _logDay = value;
                    }
                    else {
                        LogDay = 3;
                    }
                }
                return _logDay.Value;
            }
            set {
                _logDay = value;
                Config.Set("Root", "LogDay", _logDay.Value.ToString());
            }
        }
        #endregion

        #region 日志管理
        /// <summary>
        /// Log删除，为减轻服务器的负担，按照日志生成日期进行清理
        /// </summary>
        /// <returns></returns>
        public static void DeleteLogs() {
            // The whole cleanup is wrapped so that no error escapes, and each file delete is also
            // wrapped separately, so one locked file does not stop the others.
            try {
                //小时处理
                int log_day = LogDay;
                DateTime deli;
                // Reached only when LogDay was set to 0 or less through the setter. Then anything
                // created more than an hour ago is removed.
                if (log_day <= 0) {
                    deli = DateTime.Now.AddHours(-1);
                }
                else {
                    // The cutoff is midnight, days back. For example, LogDay 3 at 14:00 on the
                    // 10th gives 00:00 on the 7th.
                    deli = DateTime.Now.Date.AddDays(-log_day);
                }
                // The log folder here sits under this program's own base directory, not under
                // AppPath.
                DirectoryInfo dir = new DirectoryInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log"));
                if (dir.Exists) {
                    foreach (var file in dir.GetFiles()) {
                        // A file created exactly at the cutoff is also deleted.
                        if (file.CreationTime <= deli) {//生成时间不晚于清理时间才删除
                            try {
                                file.Delete();
                            }
                            catch { }
                        }
                    }
                }
            }
            catch { }
        }
        #endregion
    }
}
