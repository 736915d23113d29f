/*
 * Gives the program typed, cached access to the settings of the SDK.Dradevio service, which are
 * kept in Config.db through SQLiteConfig in a folder beside the running program's own folder. Each
 * property reads its value through the lazily created Config on first use, substitutes a default
 * when the stored text is missing or unparsable, and keeps the result in a static field; setters
 * update both the field and the store. The first touch of Config also imports a leftover
 * Config.xml once. When the store raises its change notification, some cached fields are cleared
 * and ConfigChangedEvent is raised so listeners can reread them.
 */
namespace GalbeNex.WinTools
{
    using GalbeNex.Business.Enums;
    using GalbeNex.Config;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;

    /// <summary>
    /// All members are static, so every caller in the process shares one set of cached values and
    /// one Config instance.
    /// </summary>
    public class SDKDradevioConfigUtils
    {
        /// <summary>
        /// Each backing field below is a cache: null (or no value for the nullable numbers) means
        /// the setting has not been loaded yet, and the next getter call reads it from Config.
        /// </summary>
        private static string _appPath;
        /// <summary>
        /// Created on first use by the Config property; holds the change subscription for the life
        /// of the process.
        /// </summary>
        private static SQLiteConfig _config;
        private static int? _id;
        private static string _key;
        private static int? _port;
        private static string _desKey;
        private static string _mfpToken;
        private static string _documentPath;
        private static string _serverIp;
        private static string _backupserverIp;
        private static string _fictitiousServerIp;
        private static string _retainFilePath;
        private static string _ftpPort;
        private static string _userName;
        private static string _password;
        private static string _permissionSet;
        private static string _ScanFileSavaPath;
        private static int? _AuthServerPort;
        private static int? _ScanServerPort;
        private static int? _PrintServerPort;
        private static int? _LocahostRemotePort;
        private static string _logServerAddress;
        private static bool? _isRequstLog;
        private static string _qualetiaYwAddress;
        private static string _MfpInstallPath;
        private static List<string> _businessAddress;
        private static int? _testInterval;
        private static int? _serviceRegisterInterval;

        public static ServiceType CurrentType => ServiceType.SDKDradevio;

        public static string ServiceName => "GalbeNex.SDK.Dradevio";

        public static PrinterBrand SdkBrand => PrinterBrand.DRADEVIO;

        /// <summary>
        /// Full path of the service executable, built on AppPath, which already ends in a
        /// backslash, so plain concatenation gives a valid path.
        /// </summary>
        public static string AppName => (AppPath + @"GalbeNex.SDK.DradevioMFPService.exe");

        public static string AppPath
        {
            get
            {
                // Computed once per process; later changes to the base directory are not seen.
                if (_appPath == null)
                {
                    string str = AppDomain.CurrentDomain.BaseDirectory;
                    // The base directory must have a parent folder, because info.Parent is
                    // dereferenced directly below.
                    DirectoryInfo info = new DirectoryInfo(str);
                    // The settings folder is a sibling of the running program's folder. For
                    // example, a base directory of C:\GalbeNex\Tools\ gives
                    // C:\GalbeNex\SDK.Dradevio\.
                    str = Path.Combine(info.Parent.FullName, @"SDK.Dradevio");
                    // The combined path ends in the folder name, so in practice the backslash is
                    // always appended here; every path built from AppPath relies on that trailing
                    // separator.
                    if (!str.EndsWith(Path.DirectorySeparatorChar.ToString()))
                    {
                        str = str + @"\";
                    }
                    _appPath = str;
                }
                return _appPath;
            }
        }

        public static string ConfigFile
        {
            get
            {
                // Config.db sits directly in the settings folder, so it moves with AppPath.
                return Path.Combine(AppPath, "Config.db");
            }
        }

        private static SQLiteConfig Config
        {
            get
            {
                // The store is opened only once; every getter and setter goes through this
                // property, so the first setting read opens the file and runs the import below.
                if (_config == null)
                {
                    _config = new SQLiteConfig(ConfigFile, false);
                    // Subscribed before the import, so changes made by the import can reach
                    // _config_ChangedEvent.
                    _config.ChangedEvent += new SQLiteConfigChanged(SDKDradevioConfigUtils._config_ChangedEvent);
                    string path = Path.Combine(AppPath, "Config.xml");
                    if (File.Exists(path))
                    {
                        try
                        {
                            // A Config.xml found beside the database is merged into the store, and
                            // the file is deleted only after Import returns without throwing. If
                            // either step fails the error is swallowed and the XML file stays, so
                            // the import is tried again the next time the process opens the store.
                            ImportConfig.Import(path, _config);
                            File.Delete(path);
                        }
                        catch { }
                    }
                }
                return _config;
            }
        }

        /// <summary>
        /// Raised after the cached fields named in _config_ChangedEvent are cleared, so a handler
        /// that reads those properties gets fresh values from the store.
        /// </summary>
        public static event Action ConfigChangedEvent;

        /// <summary>
        /// Clears only the Id, Key, ServerIp, BusinessAddress and LogServerAddress caches; every
        /// other property keeps its loaded value until set again or the process restarts.
        /// </summary>
        private static void _config_ChangedEvent(SQLiteConfig xmlConfig)
        {
            _id = null;
            _key = null;
            _serverIp = null;
            _businessAddress = null;
            _logServerAddress = null;
            if (ConfigChangedEvent != null)
            {
                try
                {
                    // A handler that throws is swallowed; since the delegates run in order,
                    // handlers after the one that threw do not run for this change.
                    ConfigChangedEvent();
                }
                catch { }
            }
        }
        /// <summary>
        /// 获取IP 
        /// </summary>
        public static string GetAllIp()
        {
            StringBuilder sb = new StringBuilder();
            foreach (string item in CSR.Common.DeviceInfoUtils.GetIPAddress())
            {
                sb.Append(item);
                sb.Append(";");
            }
            if (sb.Length > 0)
            {
                // Drops the separator appended after the last address.
                sb.Remove(sb.Length - 1, 1);
            }
            return sb.ToString() ?? string.Empty;
        }
        public static int Id
        {
            get
            {
                if (!_id.HasValue)
                {
                    // Default of 0. int.TryParse also sets num to 0 when it fails, so both a
                    // missing and an unparsable value lead to 0.
                    int num = 0;
                    string str = Config.Get("Root", "Id", null);
                    if (!string.IsNullOrEmpty(str) && int.TryParse(str, out num))
                    {
                        _id = num;
                    }
                    else
                    {
                        // Goes through the setter so the default 0 is written back to the store,
                        // and later reads take the parse branch.
                        Id = num;
                    }
                }
                // Safe to unwrap: both branches above leave _id holding a value.
                return _id.Value;
            }
            set
            {
                _id = value;
                Config.Set("Root", "Id", _id.Value.ToString());
            }
        }

        public static string Key
        {
            get
            {
                if (_key == null)
                {
                    string str = Config.Get("Root", "Key", null);
                    // A missing or empty stored key is normalized by writing an empty string back;
                    // the cache then holds "" and is not reloaded until the change handler clears
                    // it.
                    if (string.IsNullOrEmpty(str))
                    {
                        Key = "";
                    }
                    else
                    {
                        _key = str;
                    }
                }
                return _key;
            }
            set
            {
                _key = value;
                Config.Set("Root", "Key", _key);
            }
        }

        public static int Port
        {
            get
            {
                if (!_port.HasValue)
                {
                    // This starting value is overwritten by int.TryParse; for example stored text
                    // "abc" leaves num as 0, which is why the else branch uses the literal 5103
                    // rather than num.
                    int num = 5103;
                    string str = Config.Get("Root", "Port", null);
                    if (!string.IsNullOrEmpty(str) && int.TryParse(str, out num))
                    {
                        _port = num;
                    }
                    else
                    {
                        // Persists the default, so a bad or missing value in the store is replaced
                        // by 5103 on first read.
                        Port = 5103;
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

        public static string DesKey
        {
            get
            {
                if (_desKey == null)
                {
                    string str = Config.Get("Root", "DesKey", null);
                    // The default is cached but not written to the store, so the store keeps its
                    // empty value.
                    if (string.IsNullOrEmpty(str))
                    {
                        str = "CHANGEME";
                    }
                    _desKey = str;
                }
                return _desKey;
            }
            set
            {
                _desKey = value;
                Config.Set("Root", "DesKey", _desKey);
            }
        }

        public static string MfpToken
        {
            get
            {
                if (_mfpToken == null)
                {
                    string str = Config.Get("Root", "MfpToken", null);
                    // Same pattern as DesKey: the default lives only in the cache.
                    if (string.IsNullOrEmpty(str))
                    {
                        str = "<MFP_TOKEN>";
                    }
                    _mfpToken = str;
                }
                return _mfpToken;
            }
            set
            {
                _mfpToken = value;
                Config.Set("Root", "MfpToken", _mfpToken);
            }
        }

        public static string DocumentPath
        {
            get
            {
                if (_documentPath == null)
                {
                    _documentPath = Config.Get("Root", "DocumentPath", null);
                    // Falls back to a Doc folder under AppPath, which the store does not record.
                    if (string.IsNullOrEmpty(_documentPath))
                    {
                        _documentPath = Path.Combine(AppPath, "Doc");
                    }
                    // Normalizes to a trailing backslash so callers can append file names
                    // directly; for example "D:\Docs" becomes "D:\Docs\".
                    if (!_documentPath.EndsWith(@"\"))
                    {
                        _documentPath = _documentPath + @"\";
                    }
                }
                return _documentPath;
            }
            set
            {
                // The raw value, even null or empty, is what gets stored, so a later load also
                // falls back to the Doc folder. A non-empty value is cached with the trailing
                // backslash that the getter adds when loading.
                _documentPath = value ?? "";
                Config.Set("Root", "DocumentPath", value);
                if (string.IsNullOrEmpty(_documentPath))
                {
                    _documentPath = Path.Combine(AppPath, "Doc");
                }
                if (!_documentPath.EndsWith(@"\"))
                {
                    _documentPath = _documentPath + @"\";
                }
            }
        }

        public static string ServerIp
        {
            get
            {
                // Tested with IsNullOrEmpty rather than null, so an empty cached value, including
                // one left by setting null or "", causes a fresh read on every call. The store's
                // result is returned as is and may be null.
                if (string.IsNullOrEmpty(_serverIp))
                {
                    _serverIp = Config.Get("Root", "ServerIp", null);
                }
                return _serverIp;
            }
            set
            {
                // The cache gets "" for null while the raw value goes to the store, so the next
                // read goes back to the store.
                _serverIp = value ?? "";
                Config.Set("Root", "ServerIp", value);
            }
        }

        public static string BackupServerIp
        {
            get
            {
                // Reads and writes the FictitiousServerIp key of the Root section; an empty cache
                // triggers a reread on each call.
                if (string.IsNullOrEmpty(_backupserverIp))
                {
                    _backupserverIp = Config.Get("Root", "FictitiousServerIp", null);
                }
                return _backupserverIp;
            }
            set
            {
                _backupserverIp = value ?? "";
                Config.Set("Root", "FictitiousServerIp", value);
            }
        }

        public static string FictitiousServerIp
        {
            get
            {
                // Reloaded whenever the cache is empty, because the getter tests with
                // IsNullOrEmpty.
                if (string.IsNullOrEmpty(_fictitiousServerIp))
                {
                    _fictitiousServerIp = Config.Get("Root", "FictitiousServerIp", null);
                }
                return _fictitiousServerIp;
            }
            set
            {
                _fictitiousServerIp = value ?? "";
                Config.Set("Root", "FictitiousServerIp", value);
            }
        }

        public static string RetainFilePath
        {
            get
            {
                // The fallback below always makes the cache non-empty, so the store is read only
                // once per process.
                if (string.IsNullOrEmpty(_retainFilePath))
                {
                    _retainFilePath = Config.Get("Root", "RetainFilePath", null);
                    if (string.IsNullOrEmpty(_retainFilePath))
                    {
                        // Falls back to a RetainFile folder under AppPath, normalized with a
                        // trailing backslash like the other path settings.
                        _retainFilePath = Path.Combine(AppPath, "RetainFile");
                    }
                    if (!_retainFilePath.EndsWith(@"\"))
                    {
                        _retainFilePath = _retainFilePath + @"\";
                    }
                }
                return _retainFilePath;
            }
            set
            {
                // Like DocumentPath, the raw value is stored while the cache receives the resolved
                // folder with a trailing backslash.
                _retainFilePath = value ?? "";
                Config.Set("Root", "RetainFilePath", value);
                if (string.IsNullOrEmpty(_retainFilePath))
                {
                    _retainFilePath = Path.Combine(AppPath, "RetainFile");
                }
                if (!_retainFilePath.EndsWith(@"\"))
                {
                    _retainFilePath = _retainFilePath + @"\";
                }
            }
        }

        public static string FtpPort
        {
            get
            {
                // The port is kept as text and never parsed here, so any non-empty stored string
                // is returned unchanged.
                if (string.IsNullOrEmpty(_ftpPort))
                {
                    _ftpPort = Config.Get("Root", "FtpPort", null);
                    if (string.IsNullOrEmpty(_ftpPort))
                    {
                        // The default is cached but not written back to the store.
                        _ftpPort = "51006";
                    }
                }
                return _ftpPort;
            }
            set
            {
                _ftpPort = value ?? "";
                Config.Set("Root", "FtpPort", value);
                // Setting null or "" stores that raw value but leaves the default in the cache, so
                // the getter and a later load agree.
                if (string.IsNullOrEmpty(_ftpPort))
                {
                    _ftpPort = "51006";
                }
            }
        }

        public static string UserName
        {
            get
            {
                if (string.IsNullOrEmpty(_userName))
                {
                    // Same read, default and cache pattern as FtpPort; an empty stored value
                    // yields the default without changing the store.
                    _userName = Config.Get("Root", "UserName", null);
                    if (string.IsNullOrEmpty(_userName))
                    {
                        _userName = "BIPSFTP";
                    }
                }
                return _userName;
            }
            set
            {
                _userName = value ?? "";
                Config.Set("Root", "UserName", value);
                // Clearing the user name in the store still leaves the default cached for this
                // process.
                if (string.IsNullOrEmpty(_userName))
                {
                    _userName = "BIPSFTP";
                }
            }
        }

        public static string Password
        {
            get
            {
                if (string.IsNullOrEmpty(_password))
                {
                    // An empty stored value gives the default text, which is cached and never
                    // persisted.
                    _password = Config.Get("Root", "Password", null);
                    if (string.IsNullOrEmpty(_password))
                    {
                        _password = "<FTP_PASSWORD>";
                    }
                }
                return _password;
            }
            set
            {
                _password = value ?? "";
                Config.Set("Root", "Password", value);
                // Clearing the value in the store still leaves the default cached for this
                // process.
                if (string.IsNullOrEmpty(_password))
                {
                    _password = "<FTP_PASSWORD>";
                }
            }
        }

        public static string PermissionSet
        {
            get
            {
                if (string.IsNullOrEmpty(_permissionSet))
                {
                    // The value is a string of characters returned as stored; nothing here parses
                    // or checks its length or contents.
                    _permissionSet = Config.Get("Root", "PermissionSet", null);
                    if (string.IsNullOrEmpty(_permissionSet))
                    {
                        _permissionSet = "111111111";
                    }
                }
                return _permissionSet;
            }
            set
            {
                _permissionSet = value ?? "";
                Config.Set("Root", "PermissionSet", value);
                // Clearing the value in the store still leaves the default cached for this
                // process.
                if (string.IsNullOrEmpty(_permissionSet))
                {
                    _permissionSet = "111111111";
                }
            }
        }

        public static string ScanFileSavaPath
        {
            get
            {
                // Tested against null only; after the fallback below the cache is never null, so
                // the store is read once per process.
                if (_ScanFileSavaPath == null)
                {
                    _ScanFileSavaPath = Config.Get("Root", "ScanFileSavaPath", null);
                    if (string.IsNullOrEmpty(_ScanFileSavaPath))
                    {
                        // Falls back to an ftp folder under AppPath; the result always ends with a
                        // backslash.
                        _ScanFileSavaPath = Path.Combine(AppPath, "ftp");
                    }
                    if (!_ScanFileSavaPath.EndsWith(@"\"))
                    {
                        _ScanFileSavaPath = _ScanFileSavaPath + @"\";
                    }
                }
                return _ScanFileSavaPath;
            }
            set
            {
                _ScanFileSavaPath = value ?? "";
                Config.Set("Root", "ScanFileSavaPath", value);
                // Like the other path setters, the raw value is stored while the cache gets the
                // resolved folder.
                if (string.IsNullOrEmpty(_ScanFileSavaPath))
                {
                    _ScanFileSavaPath = Path.Combine(AppPath, "ftp");
                }
                if (!_ScanFileSavaPath.EndsWith(@"\"))
                {
                    _ScanFileSavaPath = _ScanFileSavaPath + @"\";
                }
            }
        }

        public static int AuthServerPort
        {
            get
            {
                if (!_AuthServerPort.HasValue)
                {
                    // Same scheme as Port: stored text "" or "x1" fails the check, and 51007 is
                    // written back through the setter.
                    int num = 51007;
                    string str = Config.Get("Root", "AuthServerPort", null);
                    if (!string.IsNullOrEmpty(str) && int.TryParse(str, out num))
                    {
                        _AuthServerPort = num;
                    }
                    else
                    {
                        AuthServerPort = 51007;
                    }
                }
                // Safe to unwrap because both branches above assign the field.
                return _AuthServerPort.Value;
            }
            set
            {
                _AuthServerPort = value;
                Config.Set("Root", "AuthServerPort", _AuthServerPort.Value.ToString());
            }
        }

        public static int ScanServerPort
        {
            get
            {
                if (!_ScanServerPort.HasValue)
                {
                    // Same scheme as Port, with 51008 as the persisted default.
                    int num = 51008;
                    string str = Config.Get("Root", "ScanServerPort", null);
                    if (!string.IsNullOrEmpty(str) && int.TryParse(str, out num))
                    {
                        _ScanServerPort = num;
                    }
                    else
                    {
                        ScanServerPort = 51008;
                    }
                }
                return _ScanServerPort.Value;
            }
            set
            {
                _ScanServerPort = value;
                Config.Set("Root", "ScanServerPort", _ScanServerPort.Value.ToString());
            }
        }

        public static int PrintServerPort
        {
            get
            {
                if (!_PrintServerPort.HasValue)
                {
                    // Same scheme as Port, with 51009 as the persisted default.
                    int num = 51009;
                    string str = Config.Get("Root", "PrintServerPort", null);
                    if (!string.IsNullOrEmpty(str) && int.TryParse(str, out num))
                    {
                        _PrintServerPort = num;
                    }
                    else
                    {
                        PrintServerPort = 51009;
                    }
                }
                return _PrintServerPort.Value;
            }
            set
            {
                _PrintServerPort = value;
                Config.Set("Root", "PrintServerPort", _PrintServerPort.Value.ToString());
            }
        }

        public static int LocahostRemotePort
        {
            get
            {
                if (!_LocahostRemotePort.HasValue)
                {
                    // Same scheme as Port, with 55001 as the persisted default.
                    int num = 55001;
                    string str = Config.Get("Root", "LocahostRemotePort", null);
                    if (!string.IsNullOrEmpty(str) && int.TryParse(str, out num))
                    {
                        _LocahostRemotePort = num;
                    }
                    else
                    {
                        LocahostRemotePort = 55001;
                    }
                }
                return _LocahostRemotePort.Value;
            }
            set
            {
                _LocahostRemotePort = value;
                Config.Set("Root", "LocahostRemotePort", _LocahostRemotePort.Value.ToString());
            }
        }

        public static string LogServerAddress
        {
            get
            {
                // Tested against null only, so a stored empty string still reaches the fallback
                // below once; the change handler resets this cache so the next read reloads it.
                if (_logServerAddress == null)
                {
                    _logServerAddress = Config.Get("Root", "LogServerAddress", null);
                    if (string.IsNullOrEmpty(_logServerAddress))
                    {
                        // Goes through the setter, so the default replaces a missing or empty
                        // value in the store.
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

        public static bool IsRequstLog
        {
            get
            {
                if (!_isRequstLog.HasValue)
                {
                    // Both branches below assign flag: true or false when the text parses, and
                    // false otherwise, since bool.TryParse sets flag to false on failure.
                    bool flag = false;
                    string str = Config.Get("Root", "IsRequstLog", null);
                    if (!string.IsNullOrEmpty(str) && bool.TryParse(str, out flag))
                    {
                        _isRequstLog = flag;
                    }
                    else
                    {
                        // Unlike the port settings, the fallback is only cached; nothing is
                        // written to the store.
                        _isRequstLog = flag;
                    }
                }
                return _isRequstLog.Value;
            }
            set
            {
                _isRequstLog = value;
                // Stored as bool.ToString(), which is "True" or "False", text that bool.TryParse
                // above accepts.
                Config.Set("Root", "IsRequstLog", _isRequstLog.Value.ToString());
            }
        }

        public static string QualetiaYwAddress
        {
            get
            {
                // An empty cache rereads the store on each call, and a null from the store is
                // returned as is.
                if (string.IsNullOrEmpty(_qualetiaYwAddress))
                {
                    _qualetiaYwAddress = Config.Get("Root", "QualetiaYwAddress", null);
                }
                return _qualetiaYwAddress;
            }
            set
            {
                _qualetiaYwAddress = value ?? "";
                Config.Set("Root", "QualetiaYwAddress", value);
            }
        }

        public static string MfpInstallPath
        {
            get
            {
                // Loaded once per process; a missing or empty value falls back to a KmInstallTool
                // folder under AppPath.
                if (_MfpInstallPath == null)
                {
                    _MfpInstallPath = Config.Get("Root", "MfpInstallPath", null);
                    if (string.IsNullOrEmpty(_MfpInstallPath))
                    {
                        _MfpInstallPath = Path.Combine(AppPath, "KmInstallTool");
                    }
                }
                // Outside the load check, so the trailing backslash is also added on read to a
                // non-empty value taken by the setter, which caches it unchanged.
                if (!_MfpInstallPath.EndsWith(@"\"))
                {
                    _MfpInstallPath = _MfpInstallPath + @"\";
                }
                return _MfpInstallPath;
            }
            set
            {
                _MfpInstallPath = value ?? "";
                // Stores the null-coalesced value, so a null input is written to the store as "".
                Config.Set("Root", "MfpInstallPath", _MfpInstallPath);
                if (string.IsNullOrEmpty(_MfpInstallPath))
                {
                    _MfpInstallPath = Path.Combine(AppPath, "KmInstallTool");
                    if (!_MfpInstallPath.EndsWith(@"\"))
                    {
                        _MfpInstallPath = _MfpInstallPath + @"\";
                    }
                }
            }
        }

        public static List<string> BusinessAddress
        {
            get
            {
                if (_businessAddress == null)
                {
                    // The list is rebuilt from the Business section; the getter returns this same
                    // instance, so changes a caller makes to it alter the cache but reach the
                    // store only through the setter.
                    _businessAddress = new List<string>();
                    string str = Config.Get("Business", "Address", null);
                    if (!string.IsNullOrEmpty(str))
                    {
                        // Splits on semicolons, skipping empty entries and repeats while keeping
                        // first-seen order; for example "a:1;;a:1;b:2" gives a:1 and b:2.
                        foreach (string str2 in str.Split(new char[] { ';' }))
                        {
                            if (!(string.IsNullOrEmpty(str2) || _businessAddress.Contains(str2)))
                            {
                                _businessAddress.Add(str2);
                            }
                        }
                    }
                    if (_businessAddress.Count == 0)
                    {
                        // The default is used only in memory when nothing usable is stored; the
                        // store is not updated.
                        _businessAddress.Add("127.0.0.1:5000");
                    }
                }
                return _businessAddress;
            }
            set
            {
                // Keeps the caller's list instance as the cache; null becomes an empty list, which
                // is stored as "" and reads back as the default.
                _businessAddress = value ?? new List<string>();
                StringBuilder str = new StringBuilder();
                _businessAddress.ForEach(delegate (string item)
                {
                    str.Append(item);
                    str.Append(";");
                });
                if (str.Length > 0)
                {
                    // Removes the trailing semicolon, so a list of a:1 and b:2 is stored as
                    // "a:1;b:2".
                    str.Remove(str.Length - 1, 1);
                }
                Config.Set("Business", "Address", str.ToString());
            }
        }

        public static int TestInterval
        {
            get
            {
                if (!_testInterval.HasValue)
                {
                    // Stored under the Business section; same parse scheme as Port, with 20
                    // written back when the value is missing or unparsable.
                    int num = 20;
                    string str = Config.Get("Business", "TestInterval", null);
                    if (!string.IsNullOrEmpty(str) && int.TryParse(str, out num))
                    {
                        _testInterval = num;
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

        public static int ServiceRegisterInterval
        {
            get
            {
                if (!_serviceRegisterInterval.HasValue)
                {
                    // Stored under the Business section; same parse scheme as Port, with 60
                    // written back when the value is missing or unparsable.
                    int num = 60;
                    string str = Config.Get("Business", "ServiceRegisterInterval", null);
                    if (!string.IsNullOrEmpty(str) && int.TryParse(str, out num))
                    {
                        _serviceRegisterInterval = num;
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
    }
}
