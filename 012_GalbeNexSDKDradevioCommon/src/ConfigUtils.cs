/*
 * Holds the settings of the DradeVio SDK service as static properties that are loaded lazily and
 * cached. The data lives in a Config.db store under AppPath, plus a separate BusinessConfig.xml
 * for URLs. AppPath is resolved first and everything else depends on it: ConfigFile is built from
 * it, and Config opens the store on first use and moves a leftover Config.xml into it. Most
 * properties read one key from the "Root" or "Business" section once, fall back to a default when
 * the value is missing or unparsable, and cache the result. Setters update the cache and write
 * through to the store. When the store raises its change event, only the Id, Key and
 * LogServerAddress caches are cleared before ConfigChangedEvent is forwarded.
 */
using CSR.Common;
using CSR.Logs;
using GalbeNex.Business.Enums;
using GalbeNex.Config;
using GalbeNex.Licence;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace GalbeNex.SDK.Dradevio.Common
{
    /// <summary>
    /// Static class, so every cache field below is shared by the whole process and none of the lazy
    /// loads takes a lock; whichever caller reads a property first decides its cached value.
    /// </summary>
    public static class ConfigUtils
    {
        //主要业务
        public static ServiceType CurrentType { get { return ServiceType.DradeVioSDK; } }
        public static String ServiceName { get { return "GalbeNex.SDK.DradeVio"; } }
        //主要品牌
        public static PrinterBrand SdkBrand { get { return PrinterBrand.DradeVio; } }

        /// <summary>
        /// Stays null until AppPath is first read and is never reset afterwards, so the customer
        /// subfolder must exist before that first read to take effect.
        /// </summary>
        private static string _appPath = null;
        //程序工作目录路径
        public static string AppPath
        {
            get
            {
                if (_appPath == null)
                {
                    _appPath = AppDomain.CurrentDomain.BaseDirectory;
                    DirectoryInfo directoryInfo = new DirectoryInfo(_appPath);
                    // Enum ToString yields member names, so the candidate is the base directory
                    // plus "DradeVioSDK" and then "DradeVio"; that nested folder replaces the base
                    // directory only when it already exists.
                    string cunstomerPath = Path.Combine(_appPath, CurrentType.ToString(), SdkBrand.ToString());
                    if (Directory.Exists(cunstomerPath))
                    {
                        _appPath = cunstomerPath;
                    }
                    // Ensures a trailing separator so callers can append file names by plain
                    // concatenation; callers that use Path.Combine work either way.
                    if (!_appPath.EndsWith(Path.DirectorySeparatorChar.ToString()))
                    {
                        _appPath += Path.DirectorySeparatorChar;
                    }
                }
                return _appPath;
            }
        }

        //配置文件路径
        public static string ConfigFile { get { return Path.Combine(AppPath, "Config.db"); } }

        /// <summary>
        /// Created on the first access to Config. Every getter and setter below goes through it, so
        /// the first read of any setting also opens ConfigFile (which resolves AppPath) and runs
        /// the Config.xml migration.
        /// </summary>
        private static GalbeNex.Config.SQLiteConfig _config = null;
        //配置文件对象
        public static GalbeNex.Config.SQLiteConfig Config
        {
            get
            {
                if (_config == null)
                {
                    _config = new GalbeNex.Config.SQLiteConfig(ConfigFile, true);
                    // Runs only while _config is still null, so the handler is attached exactly
                    // once for the life of the process.
                    _config.ChangedEvent += _config_ChangedEvent;
                    string oldFile = Path.Combine(AppPath, "Config.xml");//将旧Config.xml转换到Config.db
                    // Migration step: the old XML is imported into the new store and then deleted.
                    // A failure in either step is discarded, so Config.xml stays on disk and the
                    // import is attempted again the next time the store is opened in a new
                    // process.
                    if (File.Exists(oldFile))
                    {
                        try
                        {
                            ImportConfig.Import(oldFile, _config);
                            File.Delete(oldFile);
                        }
                        catch
                        {
                            //不做处理
                        }
                    }
                }
                return _config;
            }
        }

        //配置变更通知事件
        public static event Action ConfigChangedEvent;

        /// <summary>
        /// Clears only the Id, Key and LogServerAddress caches, so those three are read again from
        /// the store on their next access. Every other cached setting keeps its in-memory value
        /// until its own setter runs. The handler then forwards the notification without passing
        /// along the store.
        /// </summary>
        static void _config_ChangedEvent(GalbeNex.Config.SQLiteConfig xmlConfig)
        {
            _id = null;
            _key = null;
            _logServerAddress = null;
            if (ConfigChangedEvent != null)
            {
                // Any exception thrown by a subscriber is discarded here, so it never propagates
                // back into the store that raised the change.
                try
                {
                    ConfigChangedEvent();
                }
                catch
                {
                    //避免事件订阅者出现异常影响其他事件订阅者方法调用
                }
            }
        }

        /// <summary>
        /// Separate XML file in AppPath, opened on the first GetBusinessUrl call; the change
        /// handler does not reset it.
        /// </summary>
        private static CSR.Common.XmlConfig _businessConfig = null;
        //业务URl配置对象
        private static CSR.Common.XmlConfig BusinessConfig
        {
            get
            {
                if (_businessConfig == null)
                {
                    _businessConfig = new CSR.Common.XmlConfig(Path.Combine(AppPath, "BusinessConfig.xml"), false);
                }
                return _businessConfig;
            }
        }
        /// <summary>
        /// Looks up name under the "Url" section of BusinessConfig.xml, passing null as the third
        /// argument.
        /// </summary>
        public static string GetBusinessUrl(string name)
        {
            return BusinessConfig.Get("Url", name, null);
        }
        #region 机器信息

        /// <summary>
        /// Cached only once it holds a non-empty value, so an empty result from LicenceUtils is
        /// fetched again on the next access.
        /// </summary>
        private static string _serialNumber;

        /// <summary>
        /// 机器硬件序列号
        /// </summary>
        public static string SerialNumber
        {
            get
            {
                if (String.IsNullOrEmpty(_serialNumber))
                {
                    // The callback is assigned before each lookup and replaces any callback set
                    // earlier, so the hardware text that LicenceUtils reports goes to the debug
                    // log.
                    LicenceUtils.SerialNumberCall = (s) =>
                    {
                        LogUtils.Debug("【机器硬件信息】" + s);
                    };
                    _serialNumber = LicenceUtils.GetSerialNumber();
                }
                return _serialNumber;
            }
        }

        /// <summary>
        /// 主机名称
        /// </summary>
        public static string MachineName { get { return Environment.MachineName; } }

        /// <summary>
        /// 获取所有计算机所有IP
        /// </summary>
        /// <returns></returns>
        public static string GetAllIp()
        {
            // Joins the addresses with ';' and then removes the final separator. For example, two
            // addresses A and B give "A;B", and no addresses give an empty string.
            StringBuilder sb = new StringBuilder();
            foreach (var item in DeviceInfoUtils.GetIPAddress())
            {
                sb.Append(item);
                sb.Append(";");
            }
            if (sb.Length > 0)
            {
                sb.Remove(sb.Length - 1, 1);
            }
            return sb.ToString();
        }

        #endregion

        #region 本机配置

        /// <summary>
        /// Null means not yet loaded; the change handler sets it back to null so the next read goes
        /// to the store.
        /// </summary>
        private static int? _id = null;
        //打印服务企业id
        public static int Id
        {
            get
            {
                if (_id == null)
                {
                    int v = 0;
                    string tempValue = Config.Get("Root", "Id", null);
                    // When this check fails, int.TryParse has already written 0 into v (or v is
                    // still 0 for a missing key). The else branch therefore persists "0" through
                    // the setter, and later reads find that value.
                    if (!string.IsNullOrEmpty(tempValue) && int.TryParse(tempValue, out v))
                    {
                        _id = v;
                    }
                    else
                    {
                        Id = v;
                    }
                }
                return _id.Value;
            }
            set
            {
                // The cache is updated before the store write, so readers in this process see the
                // new value even if Set throws.
                _id = value;
                Config.Set("Root", "Id", _id.Value.ToString());
            }
        }

        private static string _key = null;
        //打印服务企业秘钥
        public static string Key
        {
            get
            {
                if (_key == null)
                {
                    // A missing or empty stored key is normalised by writing "" back through the
                    // setter. The cache then holds "" rather than null, so the store is read again
                    // only after a change event clears it.
                    string v = Config.Get("Root", "Key", null);
                    if (string.IsNullOrEmpty(v))
                    {
                        //默认值
                        Key = "";
                    }
                    else
                    {
                        _key = v;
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

        private static int? _port = null;
        //监听管理端口
        public static int Port
        {
            get
            {
                if (_port == null)
                {
                    // This initial 5103 does not survive a failed parse, because int.TryParse
                    // overwrites v with 0. That is why the fallback assigns the literal 5103
                    // instead of v, and the setter saves it so the store holds the default from
                    // then on.
                    int v = 5103;
                    string tempValue = Config.Get("Root", "Port", null);
                    if (!string.IsNullOrEmpty(tempValue) && int.TryParse(tempValue, out v))
                    {
                        _port = v;
                    }
                    else
                    {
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

        private static string _softName = null;
        //客户端软件名称
        public static string SoftName
        {
            get
            {
                // Unlike the port settings, the default here is kept only in memory and is never
                // written to the store. The stored key stays empty until the setter runs.
                if (_softName == null)
                {
                    _softName = Config.Get("Root", "SoftName", null);
                    if (string.IsNullOrEmpty(_softName))
                    {
                        _softName = "BIPS文印安全管理软件";
                    }
                }
                return _softName;
            }
            set
            {
                _softName = value;
                Config.Set("Root", "SoftName", _softName);
            }
        }

        private static string _versions = null;
        //客户端软件版本
        public static string Versions
        {
            get
            {
                // Same in-memory-only default as SoftName: the store is not touched when the key
                // is missing.
                if (_versions == null)
                {
                    _versions = Config.Get("Root", "Versions", null);
                    if (string.IsNullOrEmpty(_versions))
                    {
                        _versions = "V4.0";
                    }
                }
                return _versions;
            }
            set
            {
                _versions = value;
                Config.Set("Root", "Versions", _versions);
            }
        }

        private static string _company = null;
        //客户端软件的公司名称
        public static string Company
        {
            get
            {
                // Same in-memory-only default pattern as SoftName.
                if (_company == null)
                {
                    _company = Config.Get("Root", "Company", null);
                    if (string.IsNullOrEmpty(_company))
                    {
                        _company = "示例科技有限公司版权所有";
                    }
                }
                return _company;
            }
            set
            {
                _company = value;
                Config.Set("Root", "Company", _company);
            }
        }

        private static string _desKey = null;
        //DES加密解密KEY
        public static string DesKey
        {
            get
            {
                // The fallback is cached but not persisted, so every process start derives it
                // again while the stored key is empty.
                if (_desKey == null)
                {
                    string v = Config.Get("Root", "DesKey", null);
                    if (string.IsNullOrEmpty(v))
                    {
                        v = "CHANGEME";
                    }
                    _desKey = v;
                }
                return _desKey;
            }
            set
            {
                _desKey = value;
                Config.Set("Root", "DesKey", _desKey);
            }
        }

        private static string _mfpToken = null;
        //MFP Token
        public static string MfpToken
        {
            get
            {
                // Same in-memory-only fallback as DesKey; only the setter writes this key.
                if (_mfpToken == null)
                {
                    string v = Config.Get("Root", "MfpToken", null);
                    if (string.IsNullOrEmpty(v))
                    {
                        v = "<MFP_TOKEN>";
                    }
                    _mfpToken = v;
                }
                return _mfpToken;
            }
            set
            {
                _mfpToken = value;
                Config.Set("Root", "MfpToken", _mfpToken);
            }
        }

        private static string _documentPath = null;
        //当前打印服务中有打印机打印文件的临时存储路径
        public static string DocumentPath
        {
            get
            {
                //打印文件的临时存储位置
                if (_documentPath == null)
                {
                    // An empty stored value falls back to a Doc folder under AppPath, and the
                    // result always ends with a backslash. For example, with AppPath set to
                    // C:\App\, the path becomes C:\App\Doc\.
                    _documentPath = Config.Get("Root", "DocumentPath", null);
                    if (string.IsNullOrEmpty(_documentPath))
                    {
                        _documentPath = System.IO.Path.Combine(AppPath, "Doc");
                    }
                    if (!_documentPath.EndsWith("\\"))
                    {
                        _documentPath = _documentPath + "\\";
                    }
                }
                return _documentPath;
            }
            set
            {
                // The store receives the raw value, null included, while the cache gets the Doc
                // default when the value is empty. A later process finds nothing stored and
                // derives the same default.
                _documentPath = value ?? "";
                Config.Set("Root", "DocumentPath", value);
                if (string.IsNullOrEmpty(_documentPath))
                {
                    _documentPath = System.IO.Path.Combine(AppPath, "Doc");
                }
                if (!_documentPath.EndsWith("\\"))
                {
                    _documentPath = _documentPath + "\\";
                }
            }
        }

        private static string _serverIp;
        //主服务器IP
        public static string ServerIp
        {
            get
            {
                // No default applies. The store is read again on every access while the cache is
                // null or empty, so a missing key costs a store lookup each time and the getter
                // returns whatever Get returns.
                if (string.IsNullOrEmpty(_serverIp))
                {
                    _serverIp = Config.Get("Root", "ServerIp", null);
                }
                return _serverIp;
            }
            set
            {
                // Null is cached as "", but the original value, possibly null, is what goes to the
                // store.
                _serverIp = value ?? "";
                Config.Set("Root", "ServerIp", value);
            }
        }

        private static string _backupserverIp;
        //备用服务器IP
        public static string BackupServerIp
        {
            get
            {
                if (string.IsNullOrEmpty(_backupserverIp))
                {
                    // The store key is "BackServerIp", not the property name, so anything else
                    // that edits the store must use that key.
                    _backupserverIp = Config.Get("Root", "BackServerIp", null);
                }
                return _backupserverIp;
            }
            set
            {
                _backupserverIp = value ?? "";
                Config.Set("Root", "BackServerIp", value);
            }
        }

        private static string _fictitiousServerIp;
        /// <summary>
        /// 备用虚拟ip
        /// </summary>
        public static string FictitiousServerIp
        {
            get
            {
                if (string.IsNullOrEmpty(_fictitiousServerIp))
                {
                    // Same reload-while-empty behaviour as ServerIp, with no default value.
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

        private static string _retainFilePath = null;
        //打印文件的临时存储位置
        public static string RetainFilePath
        {
            get
            {
                // Reloads whenever the cache is empty rather than only when it is null, so an
                // empty cached value from the setter leads to a fresh read here.
                if (string.IsNullOrEmpty(_retainFilePath))
                {
                    _retainFilePath = Config.Get("Root", "RetainFilePath", null);
                    if (string.IsNullOrEmpty(_retainFilePath))
                    {
                        _retainFilePath = System.IO.Path.Combine(AppPath, "RetainFile");
                    }
                    // The trailing separator is added only inside the load block. A non-empty
                    // value assigned through the setter is cached exactly as given.
                    if (!_retainFilePath.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
                    {
                        _retainFilePath = _retainFilePath + System.IO.Path.DirectorySeparatorChar;
                    }
                }
                return _retainFilePath;
            }
            set
            {
                // The raw value goes to the store; only the defaulted RetainFile folder is given a
                // trailing separator here.
                _retainFilePath = value ?? "";
                Config.Set("Root", "RetainFilePath", value);
                if (string.IsNullOrEmpty(_retainFilePath))
                {
                    _retainFilePath = System.IO.Path.Combine(AppPath, "RetainFile");
                    if (!_retainFilePath.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
                    {
                        _retainFilePath = _retainFilePath + System.IO.Path.DirectorySeparatorChar;
                    }
                }
            }
        }

        private static string _ftpPort;
        /// <summary>
        /// FTP端口
        /// </summary>
        public static string FtpPort
        {
            get
            {
                // The port is kept as text and never parsed or range-checked here. Whatever string
                // the store holds is returned, and "51006" applies only when it is empty.
                if (string.IsNullOrEmpty(_ftpPort))
                {
                    _ftpPort = Config.Get("Root", "FtpPort", null);
                    if (string.IsNullOrEmpty(_ftpPort))
                    {
                        _ftpPort = "51006";
                    }
                }
                return _ftpPort;
            }
            set
            {
                _ftpPort = value ?? "";
                // Assigning null or "" writes that to the store but caches the default, so this
                // process keeps using "51006".
                Config.Set("Root", "FtpPort", value);
                if (string.IsNullOrEmpty(_ftpPort))
                {
                    _ftpPort = "51006";
                }
            }
        }

        private static string _userName;
        /// <summary>
        /// FTP用户名
        /// </summary>
        public static string UserName
        {
            get
            {
                if (string.IsNullOrEmpty(_userName))
                {
                    // The fallback user name is held in memory only; the store keeps its empty
                    // value until the setter runs.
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
                if (string.IsNullOrEmpty(_userName))
                {
                    _userName = "BIPSFTP";
                }
            }
        }

        private static string _password;
        /// <summary>
        /// FTP密码
        /// </summary>
        public static string Password
        {
            get
            {
                if (string.IsNullOrEmpty(_password))
                {
                    // The fallback is used only while the stored value is empty, and it is never
                    // written to the store.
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
                if (string.IsNullOrEmpty(_password))
                {
                    _password = "<FTP_PASSWORD>";
                }
            }
        }

        private static string _permissionSet;
        /// <summary>
        /// 打印权限控制设置
        /// </summary>
        public static string PermissionSet
        {
            get
            {
                if (string.IsNullOrEmpty(_permissionSet))
                {
                    //从配置文件中读取
                    _permissionSet = Config.Get("Root", "PermissionSet", null);
                    // The fallback is nine '1' characters. The stored string is returned without
                    // any length or character check.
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
                if (string.IsNullOrEmpty(_permissionSet))
                {
                    _permissionSet = "111111111";
                }
            }
        }

        private static string _ScanFileSavaPath = null;
        //扫描文件临时存储路径
        public static string ScanFileSavaPath
        {
            get
            {
                if (_ScanFileSavaPath == null)
                {
                    // The default is an ftp folder under AppPath, with a trailing separator added.
                    // The setter mirrors RetainFilePath: a non-empty value is cached as given.
                    _ScanFileSavaPath = Config.Get("Root", "ScanFileSavaPath", null);
                    if (string.IsNullOrEmpty(_ScanFileSavaPath))
                    {
                        _ScanFileSavaPath = Path.Combine(AppPath, "ftp");
                    }
                    if (!_ScanFileSavaPath.EndsWith(Path.DirectorySeparatorChar.ToString()))
                    {
                        _ScanFileSavaPath = _ScanFileSavaPath + Path.DirectorySeparatorChar;
                    }
                }
                return _ScanFileSavaPath;
            }
            set
            {
                _ScanFileSavaPath = value ?? "";
                Config.Set("Root", "ScanFileSavaPath", value);
                if (string.IsNullOrEmpty(_ScanFileSavaPath))
                {
                    _ScanFileSavaPath = Path.Combine(AppPath, "ftp");
                    if (!_ScanFileSavaPath.EndsWith(Path.DirectorySeparatorChar.ToString()))
                    {
                        _ScanFileSavaPath = _ScanFileSavaPath + Path.DirectorySeparatorChar;
                    }
                }
            }
        }

        private static int? _AuthServerPort = null;
        //设备端认证端口
        public static int AuthServerPort
        {
            get
            {
                if (_AuthServerPort == null)
                {
                    // Same load-or-persist-default pattern as Port, with 51007. Negative or zero
                    // numbers still parse and are used as stored.
                    int v = 51007;
                    string tempValue = Config.Get("Root", "AuthServerPort", null);
                    if (!string.IsNullOrEmpty(tempValue) && int.TryParse(tempValue, out v))
                    {
                        _AuthServerPort = v;
                    }
                    else
                    {
                        AuthServerPort = 51007;
                    }
                }
                return _AuthServerPort.Value;
            }
            set
            {
                _AuthServerPort = value;
                Config.Set("Root", "AuthServerPort", _AuthServerPort.Value.ToString());
            }
        }

        private static int? _ScanServerPort = null;
        //设备端扫描文件请求端口
        public static int ScanServerPort
        {
            get
            {
                if (_ScanServerPort == null)
                {
                    // Same pattern as Port, defaulting to 51008 and saving it when the stored
                    // value is missing or not an integer.
                    int v = 51008;
                    string tempValue = Config.Get("Root", "ScanServerPort", null);
                    if (!string.IsNullOrEmpty(tempValue) && int.TryParse(tempValue, out v))
                    {
                        _ScanServerPort = v;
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

        private static int? _PrintServerPort = null;
        //客户端打印文件请求端口
        public static int PrintServerPort
        {
            get
            {
                if (_PrintServerPort == null)
                {
                    // Same pattern as Port, defaulting to 51009 and persisting it on first read if
                    // the stored value is absent or unparsable.
                    int v = 51009;
                    string tempValue = Config.Get("Root", "PrintServerPort", null);
                    if (!string.IsNullOrEmpty(tempValue) && int.TryParse(tempValue, out v))
                    {
                        _PrintServerPort = v;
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

        private static int? _BrowserListeningPort = null;
        //本地监听扫描文件打开浏览器的端口
        public static int BrowserListeningPort
        {
            get
            {
                if (_BrowserListeningPort == null)
                {
                    // Same pattern as Port, defaulting to 10141 and saving it when the stored
                    // value is missing or not an integer.
                    int v = 10141;
                    string tempValue = Config.Get("Root", "BrowserListeningPort", null);
                    if (!string.IsNullOrEmpty(tempValue) && int.TryParse(tempValue, out v))
                    {
                        _BrowserListeningPort = v;
                    }
                    else
                    {
                        BrowserListeningPort = 10141;
                    }
                }
                return _BrowserListeningPort.Value;
            }
            set
            {
                _BrowserListeningPort = value;
                Config.Set("Root", "BrowserListeningPort", _BrowserListeningPort.Value.ToString());
            }
        }

        private static int? _LocahostRemotePort = null;
        //连接软工作远程端口
        public static int LocahostRemotePort
        {
            get
            {
                if (_LocahostRemotePort == null)
                {
                    // Same pattern as Port, defaulting to 55001 and persisting it when the stored
                    // value is missing or not an integer.
                    int v = 55001;
                    string tempValue = Config.Get("Root", "LocahostRemotePort", null);
                    if (!string.IsNullOrEmpty(tempValue) && int.TryParse(tempValue, out v))
                    {
                        _LocahostRemotePort = v;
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

        private static string _logServerAddress = null;
        //日志服务地址，支持逗号分隔多个
        public static string LogServerAddress
        {
            get
            {
                if (_logServerAddress == null)
                {
                    _logServerAddress = Config.Get("Root", "LogServerAddress", null);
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

        private static bool? _isRequstLog = null;
        //是否请求	Log记录
        public static bool IsRequstLog
        {
            get
            {
                if (_isRequstLog == null)
                {
                    bool v = false;
                    string tempValue = Config.Get("Root", "IsRequstLog", null);
                    // bool.TryParse accepts "true" or "false" in any letter case. Anything else,
                    // or a missing key, yields false, which is cached but not written back. The
                    // setter's ToString output ("True"/"False") parses back correctly.
                    if (!string.IsNullOrEmpty(tempValue) && bool.TryParse(tempValue, out v))
                    {
                        _isRequstLog = v;
                    }
                    else
                    {
                        _isRequstLog = v;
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

        #endregion

        #region Config.xml
        private static List<string> _businessAddress = null;
        /// <summary>
        /// 服务所属集群业务处理地址
        /// </summary>
        public static List<string> BusinessAddress
        {
            get
            {
                //服务所属集群业务处理地址
                if (_businessAddress == null)
                {
                    _businessAddress = new List<string>();
                    string all = Config.Get("Business", "Address", null);
                    if (!string.IsNullOrEmpty(all))
                    {
                        string[] items = all.Split(';');
                        foreach (string item in items)
                        {
                            if (!string.IsNullOrEmpty(item))
                            {
                                if (!_businessAddress.Contains(item))
                                {
                                    _businessAddress.Add(item);
                                }
                            }
                        }
                    }
                    if (_businessAddress.Count == 0)
                    {
                        _businessAddress.Add("127.0.0.1:5000");
                    }
                }
                // Returns the cached list itself. A caller that adds to or removes from it changes
                // what later readers in this process see without touching the store; only
                // assigning the property persists a change.
                return _businessAddress;
            }
            set
            {
                //服务所属集群业务处理地址
                _businessAddress = value ?? new List<string>();
                StringBuilder sb = new StringBuilder();
                _businessAddress.ForEach((item) =>
                {
                    sb.Append(item);
                    sb.Append(";");
                });
                if (sb.Length > 0)
                {
                    sb.Remove(sb.Length - 1, 1);
                }
                Config.Set("Business", "Address", sb.ToString());
            }
        }

        private static int? _testInterval = null;
        /// <summary>
        /// 服务内部自检的间隔时间，单位秒
        /// </summary>
        public static int TestInterval
        {
            get
            {
                if (_testInterval == null)
                {
                    // Seconds, defaulting to 20. A missing or non-integer value saves 20 through
                    // the setter, so the store holds the default after the first read.
                    int v = 20;
                    string tempValue = Config.Get("Business", "TestInterval", null);
                    if (!string.IsNullOrEmpty(tempValue) && int.TryParse(tempValue, out v))
                    {
                        _testInterval = v;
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
        /// GalbeNex.Service服务注册时间间隔，单位秒
        /// </summary>
        public static int ServiceRegisterInterval
        {
            get
            {
                if (_serviceRegisterInterval == null)
                {
                    // Seconds, defaulting to 60, persisted through the setter when the stored
                    // value is missing or unparsable.
                    int v = 60;
                    string tempValue = Config.Get("Business", "ServiceRegisterInterval", null);
                    if (!string.IsNullOrEmpty(tempValue) && int.TryParse(tempValue, out v))
                    {
                        _serviceRegisterInterval = v;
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

        private static int? _logDay = null;
        /// <summary>
        /// Only positive stored values are accepted. A missing key (int.TryParse returns false for
        /// null), a non-number, "0" or a negative number all save 3. The setter has no such check,
        /// so assigning 0 is stored and cached as given.
        /// </summary>
        public static int LogDay
        {
            get
            {
                if (_logDay == null)
                {
                    int v = 3;
                    if (int.TryParse(Config.Get("Root", "LogDay", null), out v) && v>0)
                    {
                        _logDay = v;
                    }
                    else
                    {
                        LogDay = 3;
                    }
                }
                return _logDay.Value;
            }
            set
            {
                _logDay = value;
                Config.Set("Root", "LogDay", _logDay.Value.ToString());
            }
        }

        /// <summary>
        /// The token of the SDK server's tool API (api/tool/*): the install tool (057) sends it as
        /// "Bearer " + token and the Web API compares with it. A placeholder for the shared secret.
        /// </summary>
        public const string InstallToolToken = "YOUR_INSTALL_TOOL_TOKEN";

        private static string _QualetiaYwAddress = null;
        /// <summary>
        /// 业务系统通讯地址
        /// </summary>
        public static string QualetiaYwAddress
        {
            get
            {
                if (_QualetiaYwAddress == null)
                {
                    // No default. A missing key caches null, so the store is queried again on
                    // every access until a value appears.
                    _QualetiaYwAddress = Config.Get("Root", "QualetiaYwAddress", null);
                }
                return _QualetiaYwAddress;
            }
            set
            {
                _QualetiaYwAddress = value;
                Config.Set("Root", "QualetiaYwAddress", _QualetiaYwAddress);
            }
        }

        private static string _MfpInstallPath = null;
        /// <summary>
        /// 组件安装工具库路径
        /// </summary>
        public static string MfpInstallPath
        {
            get
            {
                if (_MfpInstallPath == null)
                {
                    // The default is a KmInstallTool folder under AppPath.
                    _MfpInstallPath = Config.Get("Root", "MfpInstallPath", null);
                    if (string.IsNullOrEmpty(_MfpInstallPath))
                    {
                        _MfpInstallPath = Path.Combine(AppPath, "KmInstallTool");
                    }
                }
                // Runs on every read, outside the load block, so a value assigned without a
                // trailing backslash gains one the next time the property is read.
                if (!_MfpInstallPath.EndsWith("\\"))
                {
                    _MfpInstallPath += "\\";
                }
                return _MfpInstallPath;
            }
            set
            {
                // Unlike the other path setters, this one stores value ?? "" rather than the raw
                // value. An empty result caches the KmInstallTool default with a backslash.
                _MfpInstallPath = value ?? "";
                Config.Set("Root", "MfpInstallPath", _MfpInstallPath);
                if (string.IsNullOrEmpty(_MfpInstallPath))
                {
                    _MfpInstallPath = Path.Combine(AppPath, "KmInstallTool");
                    if (!_MfpInstallPath.EndsWith("\\"))
                    {
                        _MfpInstallPath += "\\";
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Removes old files from the log folder under the base directory, which is not AppPath.
        /// For example, with LogDay 3, a run at any hour of day D deletes files created at or
        /// before midnight starting day D−3. If LogDay is zero or less, the cutoff falls back to
        /// one hour ago. The outer catch keeps any failure, including reading LogDay, from
        /// escaping.
        /// </summary>
        public static void DeleteLogs()
        {
            try
            {
                int day = LogDay;
                DateTime del = DateTime.Now.AddHours(-1);
                if (day > 0)
                {
                    del = DateTime.Now.Date.AddDays(-day);
                }
                DirectoryInfo di = new DirectoryInfo(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "log"));//日志文件
                if (di.Exists)
                {
                    FileInfo[] fs = di.GetFiles();
                    foreach (FileInfo fi in fs)
                    {
                        // Age is judged by CreationTime. A file that cannot be deleted is skipped,
                        // and the loop continues with the remaining files.
                        if (fi.CreationTime <= del)
                        {
                            try
                            {
                                fi.Delete();
                            }
                            catch
                            {
                                //可能文件正被占用，无法删除
                            }
                        }
                    }
                }
            }
            catch
            {
                //避免出现异常中断自检服务
            }
        }
    }
}
