/*
 * Supplies the file backup service's settings as static properties, each backed by one lazily
 * created SQLiteConfig store in Config.db inside the service's install folder. The first read of
 * any stored setting opens the store and attaches the change handler. If a Config.xml sits beside
 * the store, that first read also imports it once and deletes it. Each property caches its value
 * in a private field after the first read, and setters update the cache and write through to the
 * store. When the store reports a change, part of the cache is cleared and ConfigChangedEvent is
 * raised. The path helpers build temp, index and save file locations under FilePath.
 */
using System;
using System.Collections.Generic;
using System.IO;
using GalbeNex.Business.Enums;
using GalbeNex.Config;

namespace GalbeNex.WinTools
{
    /// <summary>
    /// 文件服务器配置文件信息
    /// </summary>
    public static class FileBackupConfigUtils
    {
        #region 服务器常量

        /// <summary>
        /// Equals 7168 bytes (7 * 1024).
        /// </summary>
        public const int FILE_DATA_SIZE = 7 * 1024;

        /// <summary>
        /// Suffixes appended to a file name by GetTempFilePath, GetIndexFilePath and
        /// GetSaveFilePath respectively.
        /// </summary>
        public const string FILE_TEMP_SUFFIX = ".temp";
        public const string FILE_INDEX_SUFFIX = ".index";
        public const string FILE_SAVE_SUFFIX = ".save";

        #endregion

        /// <summary>
        /// Null until AppPath is first read and never reset afterwards, so the install folder is
        /// fixed for the life of the process.
        /// </summary>
        private static string _appPath = null;
        /// <summary>
        /// 系统安装目录
        /// </summary>
        public static string AppPath
        {
            get
            {
                if (_appPath == null)
                {
                    // Takes the parent of the application base directory and adds a FileBackup
                    // folder, so the service is looked for beside the folder this tool runs from;
                    // for example, base C:\Apps\Tools\ gives C:\Apps\FileBackup\.
                    String str = AppDomain.CurrentDomain.BaseDirectory;
                    DirectoryInfo info = new DirectoryInfo(str);
                    str = Path.Combine(info.Parent.FullName, "FileBackup");
                    // Guarantees a trailing separator so callers can append file names directly;
                    // Path.Combine does not add one at the end.
                    if (!str.EndsWith(Path.DirectorySeparatorChar.ToString()))
                    {
                        str = str + "\\";
                    }

                    _appPath = str;
                }

                return _appPath;
            }
        }

        /// <summary>
        /// 当前服务类型
        /// </summary>
        public static ServiceType CurrentType
        {
            get { return ServiceType.FileBackup; }
        }

        /// <summary>
        /// 当前服务名
        /// </summary>
        public static string ServiceName
        {
            get { return "GalbeNex.FileBackup"; }
        }

        /// <summary>
        /// 当前服务路径
        /// </summary>
        public static string AppName
        {
            get
            {
                return Path.Combine(AppPath, "GalbeNex.FileBackup.WinService.exe");
            }
        }

        /// <summary>
        /// 系统文件路径
        /// </summary>
        public static string ConfigFile
        {
            get { return Path.Combine(AppPath, "Config.db"); }
        }

        /// <summary>
        /// Created once on the first read of Config and shared by every stored property in this
        /// class.
        /// </summary>
        private static SQLiteConfig _config = null;
        private static SQLiteConfig Config
        {
            get
            {
                if (_config == null)
                {
                    _config = new SQLiteConfig(ConfigFile, false);
                    // The handler is attached before the XML import, so any change event the store
                    // raises while importing already reaches it.
                    _config.ChangedEvent +=new SQLiteConfigChanged(_config_ChangedEvent);
                    // A Config.xml beside the database is a one-time import source: after a
                    // successful import it is deleted, so later starts read only Config.db.
                    string xmlFile = Path.Combine(AppPath, "Config.xml");
                    if (File.Exists(xmlFile))
                    {
                        // Any failure in import or delete is swallowed. If Import throws, the XML
                        // file stays in place and is tried again only when a new process first
                        // creates the store, because _config is already set.
                        try
                        {
                            ImportConfig.Import(xmlFile, _config);
                            File.Delete(xmlFile);
                        }
                        catch { }
                    }
                }
                return _config;
            }
        }

        /// <summary>
        /// 配置修改事件程序
        /// </summary>
        public static event Action ConfigChangedEvent;

        /// <summary>
        /// Runs when the store reports a change. Only the Id, Key, ServerIp, BusinessAddress,
        /// FilePath and LogServerAddress caches are cleared, so their next read reloads from the
        /// store. DesKey, Port, PdfFilePath, TxtFilePath and the intervals keep their cached
        /// values.
        /// </summary>
        private static void _config_ChangedEvent(SQLiteConfig xmlConfig)
        {
            _id = null;
            _key = null;
            _serverIp = null;
            _businessAddress = null;
            _filePath = null;
            _logServerAddress = null;

            // Subscriber exceptions are caught so they never propagate back into the store; with a
            // multicast delegate, a throwing subscriber still stops the ones after it from
            // running.
            if (ConfigChangedEvent != null)
            {
                try
                {
                    ConfigChangedEvent.Invoke();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Null means not yet loaded, or cleared by the change handler.
        /// </summary>
        private static int? _id = null;
        /// <summary>
        /// 服务Id
        /// </summary>
        public static int Id
        {
            get
            {
                if (_id == null)
                {
                    var result = 0;
                    string id = Config.Get("Root", "Id", null);
                    // If nothing is stored, result stays 0; if the text does not parse, TryParse
                    // sets result to 0. Either way the else branch writes 0 back through the
                    // setter, so the store then holds "0".
                    if (!String.IsNullOrEmpty(id) && int.TryParse(id, out result))
                    {
                        _id = result;
                    }
                    else
                    {
                        Id = result;
                    }
                }
                return _id.Value;
            }
            set
            {
                _id = value;
                // Write-through: the cache is set first, then the store.
                Config.Set("Root", "Id", _id.Value.ToString());
            }
        }

        private static string _key = null;
        /// <summary>
        /// 服务KEY
        /// </summary>
        public static string Key
        {
            get
            {
                if (_key == null)
                {
                    var key = Config.Get("Root", "Key", null);
                    // A missing or empty key is written back as an empty string, so the cache
                    // becomes non-null and later reads no longer query the store.
                    if (String.IsNullOrEmpty(key))
                    {
                        Key = String.Empty;
                    }
                    else
                    {
                        _key = key;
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

        private static string _desKey = null;
        /// <summary>
        /// DES密钥
        /// </summary>
        public static string DesKey
        {
            get
            {
                if (_desKey == null)
                {
                    var key = Config.Get("Root", "DesKey", null);
                    // Falls back to a fixed default when nothing is stored; unlike most other
                    // defaults, this one is only cached and not written to the store.
                    if (String.IsNullOrEmpty(key))
                    {
                        key = "changeme";
                    }
                    _desKey = key;
                }
                return _desKey;
            }
            set
            {
                _desKey = value;
                Config.Set("Root", "DesKey", _desKey);
            }
        }

        private static int? _port = null;
        /// <summary>
        /// 服务端口
        /// </summary>
        public static int Port
        {
            get
            {
                if (_port == null)
                {
                    var result = 5004;
                    string ip = Config.Get("Root", "Port", null);
                    // result starts at 5004 and keeps it only when nothing is stored. Non-numeric
                    // text makes TryParse set result to 0, which is why the else branch writes the
                    // literal 5004 rather than result.
                    if (!String.IsNullOrEmpty(ip) && int.TryParse(ip, out result))
                    {
                        _port = result;
                    }
                    else
                    {
                        Port = 5004;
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

        private static string _serverIp = null;
        /// <summary>
        /// 文件服务地址
        /// </summary>
        public static string ServerIp
        {
            get
            {
                if (_serverIp == null)
                {
                    // A missing value becomes an empty string, which is cached but not persisted;
                    // the setter likewise turns null into empty.
                    _serverIp = Config.Get("Root", "ServerIp", null) ?? String.Empty;
                }
                return _serverIp;
            }
            set
            {
                _serverIp = value ?? String.Empty;
                Config.Set("Root", "ServerIp", _serverIp);
            }
        }

        private static string _filePath = null;
        /// <summary>
        /// 文件存储根目录
        /// </summary>
        public static string FilePath
        {
            get
            {
                if (_filePath == null)
                {
                    string filePath = Config.Get("Root", "Files", null);
                    if (String.IsNullOrEmpty(filePath))
                    {
                        filePath = Path.Combine(AppPath, "Files");
                    }
                    // Forces a trailing backslash; for example, a stored D:\Data becomes D:\Data\.
                    // With nothing stored, the root is Files under AppPath.
                    if (!filePath.EndsWith("\\"))
                    {
                        filePath = filePath + "\\";
                    }
                    _filePath = filePath;
                }
                return _filePath;
            }
            set
            {
                // Null becomes an empty string, which after the separator check is a lone
                // backslash.
                String filePath = value ?? "";
                if (!filePath.EndsWith("\\"))
                {
                    filePath = filePath + "\\";
                }

                // Reading FilePath here loads the current value first. Because the comparison
                // ignores case, a value that differs only in letter case is neither cached nor
                // stored.
                if (FilePath.ToLower() != filePath.ToLower())
                {
                    _filePath = filePath;
                    Config.Set("Root", "Files", _filePath);
                }
            }
        }

        private static string _logServerAddress = null;
        /// <summary>
        /// 日志服务器地址
        /// </summary>
        public static string LogServerAddress
        {
            get
            {
                if (_logServerAddress == null)
                {
                    _logServerAddress = Config.Get("Root", "LogServerAddress", null);
                    if (String.IsNullOrEmpty(_logServerAddress))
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

        private static string _pdfFilePath = null;
        /// <summary>
        /// PDF文件目录
        /// </summary>
        public static string PdfFilePath
        {
            get
            {
                if (_pdfFilePath == null)
                {
                    // A missing value leaves the cache null, so the store is queried again on
                    // every read until a value exists.
                    _pdfFilePath = Config.Get("Root", "PdfFilePath", null);
                }
                return _pdfFilePath;
            }
            set
            {
                _pdfFilePath = value;
                Config.Set("Root", "PdfFilePath", _pdfFilePath);
            }
        }

        /// <summary>
        /// Starts as empty rather than null. The getter reloads whenever the cache is null or
        /// empty, and the change handler does not reset it.
        /// </summary>
        private static string _txtFilePath = String.Empty;
        /// <summary>
        /// TXT文件目录
        /// </summary>
        public static string TxtFilePath
        {
            get
            {
                if (String.IsNullOrEmpty(_txtFilePath))
                {
                    _txtFilePath = Config.Get("Root", "TxtFilePath", null);
                }
                return _txtFilePath;
            }
            set
            {
                _txtFilePath = value;
                Config.Set("Root", "TxtFilePath", _txtFilePath);
            }
        }

        private static List<String> _businessAddress = null;
        /// <summary>
        /// 业务服务器地址
        /// </summary>
        public static List<String> BusinessAddress
        {
            get
            {
                if (_businessAddress == null)
                {
                    _businessAddress = new List<string>();
                    string key = Config.Get("Business", "Address", null);
                    if (!String.IsNullOrEmpty(key))
                    {
                        // Splits on ';', skips empty pieces and keeps repeats once in first-seen
                        // order; for example, "a;;b;a" yields [a, b].
                        foreach (string val in key.Split(';'))
                        {
                            if (!String.IsNullOrEmpty(val) && !_businessAddress.Contains(val))
                            {
                                _businessAddress.Add(val);
                            }
                        }
                    }

                    if (_businessAddress.Count == 0)
                    {
                        _businessAddress.Add("127.0.0.1:5000");
                    }
                }
                // Returns the cached list itself, so callers that add or remove items change later
                // reads without updating the store; only the setter persists.
                return _businessAddress;
            }
            set
            {
                _businessAddress = value ?? new List<String>();
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                // Joins the items with ';' and trims the final separator, so [a, b] is stored as
                // "a;b". Null or an empty list stores an empty string, which the getter later
                // turns into the default address.
                _businessAddress.ForEach((item) => { sb.Append(item); sb.Append(";"); });
                if (sb.Length > 0)
                {
                    sb.Remove(sb.Length - 1, 1);
                }
                Config.Set("Business", "Address", sb.ToString());
            }
        }

        private static int? _testInterval = null;
        /// <summary>
        /// 检测业务服务器时间间隔(Seconds)
        /// </summary>
        public static int TestInterval
        {
            get
            {
                if (_testInterval == null)
                {
                    var result = 20;
                    string key = Config.Get("Business", "TestInterval", null);
                    // Same fallback rule as Port: 20 seconds is used and persisted when the value
                    // is missing or not a number.
                    if (!String.IsNullOrEmpty(key) && int.TryParse(key, out result))
                    {
                        _testInterval = result;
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

        private static int? _serviceRegisterInterval = null;
        /// <summary>
        /// 服务注册时间间隔(Seconds)
        /// </summary>
        public static int ServiceRegisterInterval
        {
            get
            {
                if (_serviceRegisterInterval == null)
                {
                    // Defaults to 60 seconds, with the same fallback and persistence as
                    // TestInterval.
                    var result = 60;
                    string key = Config.Get("Business", "ServiceRegisterInterval", null);
                    if (!String.IsNullOrEmpty(key) && int.TryParse(key, out result))
                    {
                        _serviceRegisterInterval = result;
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

        /// <summary>
        /// 获取临时文件存储地址
        /// </summary>
        /// <param name="filePath">文件路径</param>
        /// <returns></returns>
        public static string GetTempFilePath(String filePath)
        {
            // Path.GetFileName drops any directory part, so all temp files share one folder; for
            // example, C:\in\a.pdf becomes FilePath + temp\a.pdf.temp.
            filePath = Path.GetFileName(filePath);
            return Path.Combine(FilePath, "temp", filePath + FILE_TEMP_SUFFIX);
        }

        /// <summary>
        /// 获取文件大小存储地址
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static string GetIndexFilePath(String filePath)
        {
            // Uses the same folder and name rule as GetTempFilePath and differs only in the
            // suffix, so a file's temp and index paths sit side by side.
            filePath = Path.GetFileName(filePath);
            return Path.Combine(FilePath, "temp", filePath + FILE_INDEX_SUFFIX);
        }

        /// <summary>
        /// 获取文件存储地址
        /// </summary>
        /// <param name="filePath"></param> 
        /// <returns></returns>
        public static string GetSaveFilePath(String filePath)
        {
            // Unlike the other helpers, the name is not reduced to its file name, so relative
            // subfolders are kept. If filePath is rooted, Path.Combine ignores FilePath and the
            // result is filePath plus the suffix.
            return Path.Combine(FilePath, filePath + FILE_SAVE_SUFFIX);
        }
    }
}
