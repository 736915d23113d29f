/*
 * Holds the print service's settings as static properties: it locates the install folder, keeps
 * most values in Config.db through a lazily opened SQLite store, and reads business URLs and print
 * options from two XML files there. Most properties cache their value in a static field on first
 * read. A missing or unparsable stored value is replaced by a default, which most of them write
 * back through the setter, and setters update cache and store together. Store changes clear only
 * the cached log server address before notifying ConfigChangedEvent. Document paths are built
 * under DocPath, and relative names are checked to stay inside it.
 */
#region

using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using CSR.Common;
using CSR.Logs;
using GalbeNex.Business.Enums;
using GalbeNex.Config;
using GalbeNex.Licence;

#endregion

namespace GalbeNex.Print.Common
{
    public static class ConfigUtils
    {
        /// <summary>
        /// Chunk size in bytes, 1024 * 7 = 7168.
        /// </summary>
        public const int FILE_DATA_SIZE = 1024 * 7;

        /// <summary>
        /// Suffixes appended to a document's name to form side files in the temp folder; see
        /// GetContinueFilePath and GetIndexFilePath.
        /// </summary>
        public const string FILE_CONTINUE_SUFFIX = ".continue";
        public const string FILE_INDEX_SUFFIX = ".index";
        public const string FILE_TEMP_SUFFIX = "";

        #region 应用

        /// <summary>
        /// Cached result of AppPath; null until the first read, then kept for the life of the
        /// process.
        /// </summary>
        private static string _appPath;

        public static ServiceType CurrentType
        {
            get { return ServiceType.PrintService; }
        }

        public static string ServiceName
        {
            get { return "GalbeNex.Print"; }
        }

        /// <summary>
        /// Resolved once from the base directory. A PrintServer\PrintService subfolder wins if it
        /// exists. Otherwise a base folder named xps or printerstatus, in any case, is replaced by
        /// its parent. Otherwise the base directory itself is used.
        /// </summary>
        public static string AppPath
        {
            get
            {
                if (_appPath == null)
                {
                    string s = AppDomain.CurrentDomain.BaseDirectory;

                    DirectoryInfo info = new DirectoryInfo(s);

                    if (Directory.Exists(Path.Combine(s, @"PrintServer\PrintService")))
                    {
                        s = Path.Combine(s, @"PrintServer\PrintService");
                    }
                    else if (info.Name.ToLower() == "xps" || info.Name.ToLower() == "printerstatus")
                    {
                        s = info.Parent.FullName;
                    }

                    // A trailing separator is guaranteed so callers can append names directly,
                    // e.g. C:\App becomes C:\App\.
                    if (!s.EndsWith(Path.DirectorySeparatorChar.ToString()))
                    {
                        s = s + Path.DirectorySeparatorChar;
                    }
                    _appPath = s;
                }
                return _appPath;
            }
        }

        /// <summary>
        /// Settings database path, also used to open the Config store below.
        /// </summary>
        public static string ConfigFile
        {
            get { return Path.Combine(AppPath, "Config.db"); }
        }

        /// <summary>
        /// Opened once per process on the first access to Config; every Get and Set in this class
        /// goes through it.
        /// </summary>
        private static SQLiteConfig _config;

        private static SQLiteConfig Config
        {
            get
            {
                if (_config == null)
                {
                    _config = new SQLiteConfig(ConfigFile, true);
                    // Hooks store changes to _config_ChangedEvent so the log server address cache
                    // can be reset and subscribers told.
                    _config.ChangedEvent += _config_ChangedEvent;

                    //兼容旧的
                    string fileName = Path.Combine(AppPath, "Config.xml");
                    // A leftover Config.xml is imported into the SQLite store and then deleted.
                    // Any failure is swallowed, and because _config is built only once, a file
                    // left behind is retried only when a new process first reads Config.
                    if (File.Exists(fileName))
                    {
                        try
                        {
                            GalbeNex.Config.ImportConfig.Import(fileName, _config);
                            File.Delete(fileName);
                        }
                        catch
                        {
                        }
                    }

                }
                return _config;
            }
        }

        /// <summary>
        /// Raised after the store reports a change; exceptions thrown by subscribers are caught and
        /// discarded.
        /// </summary>
        public static event Action ConfigChangedEvent;

        private static void _config_ChangedEvent(SQLiteConfig xmlConfig)
        {
            // Only this cache is cleared, so the next LogServerAddress read goes back to the
            // store; Port, DocPath and the other cached fields keep their earlier values.
            _logServerAddress = null;
            if (ConfigChangedEvent!=null)
            {
                try
                {
                    ConfigChangedEvent.Invoke();
                }
                catch { }
            }
        }

        /// <summary>
        /// Opened lazily from BusinessConfig.xml in AppPath and read only through GetBusinessUrl.
        /// </summary>
        private static XmlConfig _businessConfig;

        private static XmlConfig BusinessConfig
        {
            get
            {
                if (_businessConfig == null)
                {
                    _businessConfig = new XmlConfig(Path.Combine(AppPath, "BusinessConfig.xml"), false);
                }
                return _businessConfig;
            }
        }

        /// <summary>
        /// Opened lazily from PrintConfig.xml in AppPath and read only through GetPrintConfig.
        /// </summary>
        private static XmlConfig _printConfig;

        private static XmlConfig PrintConfig
        {
            get
            {
                if (_printConfig == null)
                {
                    _printConfig = new XmlConfig(Path.Combine(AppPath, "PrintConfig.xml"), false);
                }
                return _printConfig;
            }
        }

        public static string GetBusinessUrl(string name)
        {
            // Looks up name under the Url node of BusinessConfig.xml.
            return BusinessConfig.Get("Url", name);
        }

        public static string GetPrintConfig(string node, string name)
        {
            return PrintConfig.Get(node, name);
        }

        private static string _serialNumber;

        /// <summary>
        /// Computed by LicenceUtils and cached. An empty result is not cached, so the next read
        /// computes it again.
        /// </summary>
        public static string SerialNumber
        {
            get
            {
                if (string.IsNullOrEmpty(_serialNumber))
                {
                    // Installs a logging callback before the computation, so each string
                    // LicenceUtils reports through it is written at debug level.
                    LicenceUtils.SerialNumberCall = (s) =>
                    {
                        LogUtils.Debug("【机器硬件信息】" + s);
                    };
                    _serialNumber = LicenceUtils.GetSerialNumber();
                }
                return _serialNumber;
            }
        }

        public static string MachineName
        {
            get { return System.Environment.MachineName; }
        }

        /// <summary>
        /// Joins every address from DeviceInfoUtils with semicolons, e.g. two addresses give a;b.
        /// Returns an empty string when there are none.
        /// </summary>
        public static string GetAllIp()
        {
            StringBuilder builder = new StringBuilder();
            foreach (string s in DeviceInfoUtils.GetIPAddress())
            {
                builder.Append(s);
                builder.Append(";");
            }
            if (builder.Length > 0)
            {
                // Drops the separator added after the last item.
                builder.Remove(builder.Length - 1, 1);
            }
            return builder.ToString();
        }

        /// <summary>
        /// Not cached: every read queries the store, and a missing or non-numeric value gives 0.
        /// </summary>
        public static int Id
        {
            get
            {
                int id = 0;
                int.TryParse(Config.Get("Root", "Id"), out id);
                return id;
            }
            set { Config.Set("Root", "Id", value.ToString()); }
        }
        /// <summary>
        /// Read and written straight through to the store, with no cache.
        /// </summary>
        public static string Key
        {
            get { return Config.Get("Root", "Key"); }
            set { Config.Set("Root", "Key", value); }
        }

        /// <summary>
        /// Null until the first read; afterwards changed only by the setter.
        /// </summary>
        private static int? _port;

        /// <summary>
        /// Defaults to 5003. The cached value is not refreshed by store change events.
        /// </summary>
        public static int Port
        {
            get
            {
                if (!_port.HasValue)
                {
                    int port = 5003;
                    string s = Config.Get("Root", "Port");
                    // On a missing or unparsable value the setter is used, so the default is both
                    // cached and written back, e.g. a stored abc becomes 5003.
                    if (!string.IsNullOrEmpty(s) && int.TryParse(s, out port))
                    {
                        _port = port;
                    }
                    else
                    {
                        Port = 5003;
                    }
                }
                return _port.Value;
            }
            set
            {
                _port = value;
                Config.Set("Root", "Port", _port.Value.ToString());
            }
        }

        private static int? _webApiPort;

        /// <summary>
        /// Same pattern as Port, with default 5555 under the WebApiPort key.
        /// </summary>
        public static int WebApiPort
        {
            get
            {
                if (!_webApiPort.HasValue)
                {
                    int port = 5555;
                    string s = Config.Get("Root", "WebApiPort");
                    if (!string.IsNullOrEmpty(s) && int.TryParse(s, out port))
                    {
                        _webApiPort = port;
                    }
                    else
                    {
                        WebApiPort = 5555;
                    }
                }
                return _webApiPort.Value;
            }
            set
            {
                _webApiPort = value;
                Config.Set("Root", "WebApiPort", _webApiPort.Value.ToString());
            }
        }

        private static string _serverIp;

        public static string ServerIp
        {
            get
            {
                if (_serverIp == null)
                {
                    // A missing value is cached as an empty string, so the lookup is not repeated.
                    _serverIp = Config.Get("Root", "ServerIp") ?? string.Empty;
                }
                return _serverIp;
            }
            set
            {
                // Null is stored as an empty string, so this property never returns null after a
                // set.
                _serverIp = value ?? string.Empty;
                Config.Set("Root", "ServerIp", _serverIp);
            }
        }

        private static string _desKey;

        /// <summary>
        /// Key handed to DESUtils by EncryptUtils; data encrypted under one value decrypts only
        /// under the same value.
        /// </summary>
        public static string DesKey
        {
            get
            {
                if (_desKey == null)
                {
                    string s = Config.Get("Root", "DesKey");
                    // An empty stored value falls back to a built-in key that is cached but,
                    // unlike the port settings, not written back to the store.
                    if (string.IsNullOrEmpty(s))
                    {
                        s = "CHANGEME";
                    }
                    _desKey = s;
                }
                return _desKey;
            }
            set
            {
                _desKey = value;
                Config.Set("Root", "DesKey", _desKey);
            }
        }

        private static string _docPath;

        /// <summary>
        /// Defaults to a Doc folder under AppPath and always ends with a separator, which GetPath
        /// and the temp path helpers combine with.
        /// </summary>
        public static string DocPath
        {
            get
            {
                if (_docPath == null)
                {
                    string s = Config.Get("Root", "DocPath");
                    if (string.IsNullOrEmpty(s))
                    {
                        s = Path.Combine(AppPath, "Doc");
                    }
                    if (!s.EndsWith(Path.DirectorySeparatorChar.ToString()))
                    {
                        s = s + Path.DirectorySeparatorChar;
                    }
                    _docPath = s;
                }
                return _docPath;
            }
            set
            {
                _docPath = value;
                // The setter adds the trailing separator before caching and storing, so the stored
                // value matches what the getter returns; a null value throws here.
                if (!_docPath.EndsWith(Path.DirectorySeparatorChar.ToString()))
                {
                    _docPath = _docPath + Path.DirectorySeparatorChar;
                }
                Config.Set("Root", "DocPath", _docPath);
            }
        }

        #endregion

        #region 对十

        private static bool? isOld;

        /// <summary>
        /// Defaults to true, written back when missing or unparsable. bool.TryParse accepts any
        /// casing, and the setter stores lower-case true or false.
        /// </summary>
        public static bool IsOld
        {
            get
            {
                if (!isOld.HasValue)
                {
                    bool b = true;
                    string s = Config.Get("Root", "IsOld");
                    if (!string.IsNullOrEmpty(s) && bool.TryParse(s, out b))
                    {
                        isOld = b;
                    }
                    else
                    {
                        IsOld = true;
                    }
                }
                return isOld.Value;
            }
            set
            {
                isOld = value;
                Config.Set("Root", "IsOld", isOld.Value.ToString().ToLower());
            }
        }

        private static int? _oldPort;

        /// <summary>
        /// Same read-or-write-default pattern, with default 51002.
        /// </summary>
        public static int OldPort
        {
            get
            {
                if (!_oldPort.HasValue)
                {
                    int port = 51002;
                    string s = Config.Get("Root", "OldPort");
                    if (!string.IsNullOrEmpty(s) && int.TryParse(s, out port))
                    {
                        _oldPort = port;
                    }
                    else
                    {
                        OldPort = 51002;
                    }
                }
                return _oldPort.Value;
            }
            set
            {
                _oldPort = value;
                Config.Set("Root", "OldPort", _oldPort.Value.ToString());
            }
        }

        private static int? _oldFtpPort;

        /// <summary>
        /// Same read-or-write-default pattern, with default 210.
        /// </summary>
        public static int OldFtpPort
        {
            get
            {
                if (!_oldFtpPort.HasValue)
                {
                    int port = 210;
                    string s = Config.Get("Root", "OldFtpPort");
                    if (!string.IsNullOrEmpty(s) && int.TryParse(s, out port))
                    {
                        _oldFtpPort = port;
                    }
                    else
                    {
                        OldFtpPort = 210;
                    }
                }
                return _oldFtpPort.Value;
            }
            set
            {
                _oldFtpPort = value;
                Config.Set("Root", "OldFtpPort", _oldFtpPort.Value.ToString());
            }
        }

        private static string _OldFtpUser;

        /// <summary>
        /// The cache test uses IsNullOrEmpty, so after an empty string is set the next read goes
        /// back to the store, finds it empty and writes the default user.
        /// </summary>
        public static string OldFtpUser
        {
            get
            {
                if (string.IsNullOrEmpty(_OldFtpUser))
                {
                    string s = "GalbeNex";
                    string stored = Config.Get("Root", "OldFtpUser");
                    if (!string.IsNullOrEmpty(stored))
                    {
                        _OldFtpUser = stored;
                    }
                    else
                    {
                        OldFtpUser = s;
                    }
                }
                return _OldFtpUser;
            }
            set
            {
                _OldFtpUser = value;
                Config.Set("Root", "OldFtpUser", _OldFtpUser);
            }
        }

        private static string _oldFtpPassword;

        public static string OldFtpPassword
        {
            get
            {
                if (_oldFtpPassword == null)
                {
                    // When empty, the default is written directly with Config.Set rather than
                    // through the setter, with the same cached and stored result.
                    string s = Config.Get("Root", "OldFtpPassword");
                    if (string.IsNullOrEmpty(s))
                    {
                        s = "FTP_PASSWORD_PLACEHOLDER";
                        Config.Set("Root", "OldFtpPassword", s);
                    }
                    _oldFtpPassword = s;
                }
                return _oldFtpPassword;
            }
            set
            {
                _oldFtpPassword = value;
                Config.Set("Root", "OldFtpPassword", _oldFtpPassword);
            }
        }

        private static int? _oldFilePort;

        /// <summary>
        /// Same read-or-write-default pattern, with default 209.
        /// </summary>
        public static int OldFilePort
        {
            get
            {
                if (!_oldFilePort.HasValue)
                {
                    int port = 209;
                    string s = Config.Get("Root", "OldFilePort");
                    if (!string.IsNullOrEmpty(s) && int.TryParse(s, out port))
                    {
                        _oldFilePort = port;
                    }
                    else
                    {
                        OldFilePort = 209;
                    }
                }
                return _oldFilePort.Value;
            }
            set
            {
                _oldFilePort = value;
                Config.Set("Root", "OldFilePort", _oldFilePort.Value.ToString());
            }
        }

        #endregion

        #region 通用

        private static string _logServerAddress;

        public static string LogServerAddress
        {
            get
            {
                if (_logServerAddress == null)
                {
                    // This is the cache cleared by _config_ChangedEvent, so an edit to the store
                    // is seen on the next read.
                    _logServerAddress = Config.Get("Root", "LogServerAddress");
                    if (string.IsNullOrEmpty(_logServerAddress))
                    {
                        LogServerAddress = "127.0.0.1:5001";
                    }
                }
                return _logServerAddress;
            }
            set
            {
                _logServerAddress = value;
                Config.Set("Root", "LogServerAddress", _logServerAddress);
            }
        }

        private static RawSendPrinterType _rawSendPrinterType;

        /// <summary>
        /// Not cached: each read queries the store, and the field only holds the last result.
        /// </summary>
        public static RawSendPrinterType RawSendPrinterType
        {
            get
            {
                string s = Config.Get("Root", "RawSendPrinterType");

                if (string.IsNullOrEmpty(s))
                {
                    _rawSendPrinterType = RawSendPrinterType.Spooler;
                }
                else
                {
                    // Any integer is cast to the enum even if it names no member. Only a missing
                    // or non-integer value falls back to Spooler, and that fallback is not written
                    // back.
                    try
                    {
                        _rawSendPrinterType = (RawSendPrinterType) Convert.ToInt32(s);
                    }
                    catch
                    {
                        _rawSendPrinterType = RawSendPrinterType.Spooler;
                    }
                }
                return _rawSendPrinterType;
            }
            set
            {
                _rawSendPrinterType = value;
                // Stored as the enum's integer value, matching the Convert.ToInt32 parse in the
                // getter.
                Config.Set("Root", "RawSendPrinterType", ((int) _rawSendPrinterType).ToString());
            }
        }

        private static List<string> _fileBackupAddress;

        /// <summary>
        /// Parsed once from a semicolon-separated value, dropping empty entries and duplicates,
        /// e.g. a;;b;a gives [a, b]. The cached list itself is returned, so callers' changes to it
        /// are not stored until the setter is called.
        /// </summary>
        public static List<string> FileBackupAddress
        {
            get
            {
                if (_fileBackupAddress == null)
                {
                    _fileBackupAddress = new List<string>();
                    string s = Config.Get("Root", "FileBackupAddress");
                    if (!string.IsNullOrEmpty(s))
                    {
                        foreach (string item in s.Split(';'))
                        {
                            if (!string.IsNullOrEmpty(item) && !_fileBackupAddress.Contains(item))
                            {
                                _fileBackupAddress.Add(item);
                            }
                        }
                    }
                }
                return _fileBackupAddress;
            }
            set
            {
                // The list passed in becomes the cache and is written joined by semicolons.
                _fileBackupAddress = value;
                StringBuilder builder = new StringBuilder();
                _fileBackupAddress.ForEach(item =>
                {
                    builder.Append(item);
                    builder.Append(";");
                });
                if (builder.Length > 0)
                {
                    builder.Remove(builder.Length - 1, 1);
                }
                Config.Set("Root", "FileBackupAddress", builder.ToString());
            }
        }

        private static bool? _isRequstLog;

        /// <summary>
        /// Defaults to false. Unlike the other flags, the default is cached but not written back to
        /// the store.
        /// </summary>
        public static bool IsRequstLog
        {
            get
            {
                if (!_isRequstLog.HasValue)
                {
                    bool isRequster = false;
                    string s = Config.Get("Root", "IsRequstLog");
                    if (!string.IsNullOrEmpty(s) && bool.TryParse(s, out isRequster))
                    {
                        _isRequstLog = isRequster;
                    }
                    else
                    {
                        _isRequstLog = isRequster;
                    }
                }
                return _isRequstLog.Value;
            }
            set
            {
                _isRequstLog = value;
                Config.Set("Root", "IsRequstLog", _isRequstLog.Value.ToString());
            }
        }

        private static List<string> _businessAddress;

        public static List<string> BusinessAddress
        {
            get
            {
                if (_businessAddress == null)
                {
                    _businessAddress = new List<string>();
                    string s = Config.Get("Business", "Address");
                    if (!string.IsNullOrEmpty(s))
                    {
                        foreach (string item in s.Split(';'))
                        {
                            if (!string.IsNullOrEmpty(item) && !_businessAddress.Contains(item))
                            {
                                _businessAddress.Add(item);
                            }
                        }
                    }

                    if (_businessAddress.Count == 0)
                    {
                        _businessAddress.Add("127.0.0.1:5000");
                    }
                }
                return _businessAddress;
            }
            set
            {
                // Null becomes an empty list, stored as an empty string. This process then returns
                // the empty list, while a new process falls back to the default address.
                _businessAddress = value ?? new List<string>();
                StringBuilder builder = new StringBuilder();
                _businessAddress.ForEach(item =>
                {
                    builder.Append(item);
                    builder.Append(";");
                });
                if (builder.Length > 0)
                {
                    builder.Remove(builder.Length - 1, 1);
                }
                Config.Set("Business", "Address", builder.ToString());
            }
        }

        private static int? _testInterval;

        /// <summary>
        /// Business section setting with default 20, written back when missing or unparsable.
        /// </summary>
        public static int TestInterval
        {
            get
            {
                if (!_testInterval.HasValue)
                {
                    int s = 20;
                    string s2 = Config.Get("Business", "TestInterval");
                    if (!string.IsNullOrEmpty(s2) && int.TryParse(s2, out s))
                    {
                        _testInterval = s;
                    }
                    else
                    {
                        TestInterval = 20;
                    }
                }
                return _testInterval.Value;
            }
            set
            {
                _testInterval = value;
                Config.Set("Business", "TestInterval", _testInterval.Value.ToString());
            }
        }

        private static int? _serviceRegisterInterval;

        /// <summary>
        /// Business section setting with default 60, written back when missing or unparsable.
        /// </summary>
        public static int ServiceRegisterInterval
        {
            get
            {
                if (!_serviceRegisterInterval.HasValue)
                {
                    int s = 60;
                    string s2 = Config.Get("Business", "ServiceRegisterInterval");
                    if (!string.IsNullOrEmpty(s2) && int.TryParse(s2, out s))
                    {
                        _serviceRegisterInterval = s;
                    }
                    else
                    {
                        ServiceRegisterInterval = 60;
                    }
                }
                return _serviceRegisterInterval.Value;
            }
            set
            {
                _serviceRegisterInterval = value;
                Config.Set("Business", "ServiceRegisterInterval", _serviceRegisterInterval.Value.ToString());
            }
        }


        private static int? _updatePrinterInterval;

        /// <summary>
        /// Business section setting with default 60, written back when missing or unparsable.
        /// </summary>
        public static int UpdatePrinterInterval
        {
            get
            {
                if (!_updatePrinterInterval.HasValue)
                {
                    int s = 60;
                    string s2 = Config.Get("Business", "UpdatePrinterInterval");
                    if (!string.IsNullOrEmpty(s2) && int.TryParse(s2, out s))
                    {
                        _updatePrinterInterval = s;
                    }
                    else
                    {
                        UpdatePrinterInterval = 60;
                    }
                }
                return _updatePrinterInterval.Value;
            }
            set
            {
                _updatePrinterInterval = value;
                Config.Set("Business", "UpdatePrinterInterval", _updatePrinterInterval.Value.ToString());
            }
        }

        #endregion

        #region 文档

        /// <summary>
        /// Only the file name part of filePath is kept, so its directories are dropped; a null
        /// filePath gives the temp folder itself.
        /// </summary>
        public static string GetTempFilePath(string filePath)
        {
            string s = Path.GetFileName(filePath);
            return Path.Combine(DocPath, "temp", s??"");
        }

        /// <summary>
        /// Side file named after the document's file name plus .continue, in the temp folder.
        /// </summary>
        public static string GetContinueFilePath(string filePath)
        {
            string s = Path.GetFileName(filePath);
            return Path.Combine(DocPath, "temp", s + FILE_CONTINUE_SUFFIX);
        }

        /// <summary>
        /// Unlike the two above, the whole filePath is kept, so its subfolders become subfolders
        /// under temp; CombineWithin throws if the result resolves outside temp.
        /// </summary>
        public static string GetIndexFilePath(string filePath)
        {
            return CombineWithin(Path.Combine(DocPath, "temp"), filePath + FILE_INDEX_SUFFIX);
        }
        /// <summary>
        /// Resolves a document path relative to DocPath and rejects any path that leaves it.
        /// </summary>
        public static string GetPath(string filePath)
        {
            return CombineWithin(DocPath, filePath);
        }

        /// <summary>
        /// Returns Path.Combine(basePath, relativePath) unchanged, after checking that its full
        /// path starts with the full base plus one separator, ignoring case. For example, base
        /// D:\Doc with ..\x resolves to D:\x, which does not start with D:\Doc\, so it throws. A
        /// rooted relativePath replaces the base in Path.Combine and passes only if it lies inside.
        /// </summary>
        private static string CombineWithin(string basePath, string relativePath)
        {
            string combined = Path.Combine(basePath, relativePath);
            string root = Path.GetFullPath(basePath).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar)
                          + Path.DirectorySeparatorChar;
            string full = Path.GetFullPath(combined);
            // The second test lets the base folder itself through, since its full path lacks the
            // trailing separator that root has.
            if (!full.StartsWith(root, StringComparison.OrdinalIgnoreCase)
                && !string.Equals(full + Path.DirectorySeparatorChar, root, StringComparison.OrdinalIgnoreCase))
            {
                throw new UnauthorizedAccessException("Path is outside the document folder: " + relativePath);
            }
            return combined;
        }

        public static string GetTempPath()
        {
            return Path.Combine(DocPath, "temp");
        }

        #endregion

        #region 日志
        private static int? _logDay;
        /// <summary>
        /// 日志保留天数
        /// </summary>
        public static int LogDay
        {
            get
            {
                if (!_logDay.HasValue)
                {
                    int day = 3;
                    // A stored value that is missing, non-numeric, zero or negative is replaced by
                    // 3 through the setter, which itself does no range check.
                    if (int.TryParse(Config.Get("Root", "LogDay"), out day) && day > 0)
                    {
                        _logDay = day;
                    }
                    else
                    {
                        LogDay = 3;
                    }
                    
                }
                return _logDay.Value;
            }
            set { _logDay = value; Config.Set("Root", "LogDay", _logDay.Value.ToString()); }
        }
        /// <summary>
        /// 清理日志
        /// </summary>
        public static void DeleteLogs()
        {
            try
            {
                int day = LogDay;
                // The cutoff is midnight today minus LogDay days, so with 3, files created on or
                // before midnight three days before today are removed. The one-hour cutoff applies
                // only when LogDay has been set to zero or less.
                DateTime time = DateTime.Now.AddHours(-1);
                if (day > 0)
                {
                    time = DateTime.Now.Date.AddDays(-day);
                }
                // Looks in the log folder under the base directory, not AppPath, so the two differ
                // when AppPath was redirected.
                DirectoryInfo directoryInfo = new DirectoryInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log"));
                if (directoryInfo.Exists)
                {
                    foreach (FileInfo fileInfo in directoryInfo.GetFiles())
                    {
                        if (fileInfo.CreationTime <= time)
                        {
                            // A file that cannot be deleted is skipped and the rest are still
                            // tried; any other error ends the sweep silently.
                            try
                            {
                                fileInfo.Delete();
                            }
                            catch{}
                        }
                    }
                }
            }
            catch { }
        }
        #endregion

    }
}
