/*
 * Reads and writes the settings of a separate print service, stored in a SQLite database in a
 * sibling folder of the running program, and builds file paths under that service's document
 * folder. On first access, Config opens the database and, if a legacy Config.xml is present,
 * imports it and deletes it. Each setting property caches the value it reads in a static field,
 * and many getters store a fixed default through their setter when the value is missing or
 * invalid. The change handler clears some of those caches so they are read again, then raises
 * ConfigChangedEvent. The path helpers all build on DocPath, and most of them put files in its
 * temp subfolder.
 */
using GalbeNex.Config;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;

namespace GalbeNex.WinTools {
    public static class PrintConfigUtils {
        /// <summary>
        /// 文件大小7K
        /// </summary>
        public const int FILE_DATA_SIZE = 7 * 1024;
        /// <summary>
        /// 可续传文件后缀
        /// </summary>
        public const string FILE_CONTINUE_SUFFIX = ".continue";
        /// <summary>
        /// 可续传索引文件文切
        /// </summary>
        public const string FILE_INDEX_SUFFIX = ".index";
        /// <summary>
        /// 临时文件
        /// </summary>
        public const string FILE_TEMP_SUFFIX = ".temp";

        /// <summary>
        /// Lazily filled caches shared by every member; nothing locks them, so concurrent first
        /// reads may each build their own instance.
        /// </summary>
        private static string _appPath = null;
        private static SQLiteConfig _config = null;
        #region 服务性质
        public static GalbeNex.Business.Enums.ServiceType CurrentType {
            get {
                return Business.Enums.ServiceType.GalbeNexPrint;
            }
        }

        /// <summary>
        /// 服务名称
        /// </summary>
        public static string ServiceName {
            get {
                return "GalbeNex.Print";
            }
        }

        /// <summary>
        /// Resolves to PrintServer\PrintService under the parent of this program's base directory.
        /// For example, C:\Tools\WinTools\ gives C:\Tools\PrintServer\PrintService\. The backslash
        /// inside the literal ties this layout to Windows paths.
        /// </summary>
        public static string AppPath {
            get {
                if (_appPath == null) {
                    string path = System.AppDomain.CurrentDomain.BaseDirectory;
                    DirectoryInfo dir = new DirectoryInfo(path);
                    path = Path.Combine(dir.Parent.FullName, "PrintServer\\PrintService");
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
                return Path.Combine(AppPath, "GalbeNex.Print.WinService.exe");
            }
        }

        public static string ConfigFile {
            get {
                return Path.Combine(AppPath, "Config.db");
            }
        }

        /// <summary>
        /// Creates the SQLite config on first access and hooks its change event. _config is
        /// assigned before the migration step, so the migration runs at most once per process, and
        /// only if Config.xml is present.
        /// </summary>
        private static SQLiteConfig Config {
            get {
                if (_config == null) {
                    _config = new SQLiteConfig(ConfigFile, false);
                    _config.ChangedEvent += _config_ChangedEvent;
                    //判断是否存在旧配置文件
                    string oldPath = Path.Combine(AppPath, "Config.xml");
                    // A legacy XML file is copied into the database and then removed. If the
                    // import or the delete throws, the error is swallowed and the XML stays, so
                    // the next process start tries again.
                    if (File.Exists(oldPath)) {
                        try {
                            ImportConfig.Import(oldPath, _config);
                            File.Delete(oldPath);
                        }
                        catch { }
                    }
                }
                return _config;
            }
        }
        /// <summary>
        /// 当配置有变化时
        /// </summary>
        public static event Action ConfigChangedEvent;

        /// <summary>
        /// Clears the Id, Key, ServerIp, BusinessAddress and LogServerAddress caches so they are
        /// read again. The ports, DocPath, DesKey and other cached values keep what they already
        /// hold. As in the OCR class, a throwing subscriber stops later subscribers from running
        /// but does not escape.
        /// </summary>
        static void _config_ChangedEvent(SQLiteConfig xmlConfig) {
            _id = null;
            _key = null;
            _serverIp = null;
            _businessAddress = null;
            _logServerAddress = null;
            if (ConfigChangedEvent != null) {
                try {
                    ConfigChangedEvent();
                }
                catch { }
            }
        }

        #endregion

        #region 配置文件
        private static int? _id = null;
        public static int Id {
            get {
                // When the value is missing or invalid, TryParse leaves value at 0, which the
                // setter then saves as the Id.
                if (_id == null) {
                    int value = 0;
                    string temp = Config.Get("Root", "Id", null);
                    if (!string.IsNullOrEmpty(temp) && int.TryParse(temp, out value)) {
                        _id = value;
                    }
                    else {
                        Id = value;
                    }
                }
                return _id.Value;
            }
            set {
                _id = value;
                Config.Set("Root", "Id", _id.Value.ToString());
            }
        }

        private static string _key = null;
        public static string Key {
            get {
                // An empty or missing Key is saved as "" and cached as "", so later reads return
                // it without touching the database.
                if (_key == null) {
                    string temp = Config.Get("Root", "Key", null);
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
                    // A failed TryParse resets value to 0, so the fallback uses the literal port
                    // instead of value.
                    int value = 5003;
                    string temp = Config.Get("Root", "Port", null);
                    if (!string.IsNullOrEmpty(temp) && int.TryParse(temp, out value)) {
                        _port = value;
                    }
                    else {
                        Port = 5003;
                    }
                }
                return _port.Value;
            }
            set {
                _port = value;
                Config.Set("Root", "Port", _port.Value.ToString());
            }
        }

        private static int? _webApiPort = null;

        /// <summary>
        /// WebApi监听端口
        /// </summary>
        public static int WebApiPort {
            get {
                if (_webApiPort == null) {
                    // Separate port read under Root/WebApiPort, with a default of 5555 that is
                    // persisted when the entry is missing or invalid.
                    int value = 5555;
                    string temp = Config.Get("Root", "WebApiPort", null);
                    if (!string.IsNullOrEmpty(temp) && int.TryParse(temp, out value)) {
                        _webApiPort = value;
                    }
                    else {
                        WebApiPort = 5555;
                    }
                }
                return _webApiPort.Value;
            }
            set {
                _webApiPort = value;
                Config.Set("Root", "WebApiPort", _webApiPort.Value.ToString());
            }
        }

        private static string _desKey;
        /// <summary>
        /// 传输密钥
        /// </summary>
        public static string DesKey {
            get {
                // A missing DesKey falls back to a fixed built-in value that is cached but not
                // saved.
                if (_desKey == null) {
                    string temp = Config.Get("Root", "DesKey", null);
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

        private static string _docPath;
        /// <summary>
        /// 文档保存目录
        /// </summary>
        public static string DocPath {
            get {
                // Defaults to a Doc folder inside AppPath. A trailing backslash is always added,
                // and the path helpers below depend on DocPath. The default is cached but not
                // saved.
                if (_docPath == null) {
                    string temp = Config.Get("Root", "DocPath", null);
                    if (string.IsNullOrEmpty(temp)) {
                        temp = Path.Combine(AppPath, "Doc");
                    }
                    if (!temp.EndsWith("\\")) {
                        temp += "\\";
                    }
                    _docPath = temp;
                }
                return _docPath;
            }
            // Appends the backslash before saving, so the stored and cached forms match. A null
            // value throws on EndsWith.
            set {
                _docPath = value;
                if (!_docPath.EndsWith("\\")) {
                    _docPath += "\\";
                }
                Config.Set("Root", "DocPath", _docPath);
            }
        }

        private static bool? isOld;
        /// <summary>
        /// 是否支持旧版
        /// </summary>
        public static bool IsOld {
            get {
                if (isOld == null) {
                    bool value = true;
                    string temp = Config.Get("Root", "IsOld", null);
                    // Missing or invalid text becomes true and is saved. The setter stores
                    // lowercase "true"/"false", which bool.TryParse reads back because it ignores
                    // case.
                    if (!string.IsNullOrEmpty(temp) && bool.TryParse(temp, out value)) {
                        isOld = value;
                    }
                    else {
                        IsOld = true;
                    }
                }
                return isOld.Value;
            }
            set {
                isOld = value;
                Config.Set("Root", "IsOld", isOld.Value.ToString().ToLower());
            }
        }

        private static string _serverIp = null;
        /// <summary>
        /// 服务IP
        /// </summary>
        public static string ServerIp {
            get {
                if (_serverIp == null) {
                    // Missing becomes "" and is not saved; the change handler clears this cache.
                    _serverIp = Config.Get("Root", "ServerIp", null) ?? string.Empty;
                }
                return _serverIp;
            }
            set {
                _serverIp = value ?? string.Empty;
                Config.Set("Root", "ServerIp", _serverIp);
            }
        }

        private static int? _oldPort = null;
        /// <summary>
        /// 绑定端口
        /// </summary>
        public static int OldPort {
            get {
                if (_oldPort == null) {
                    // Root/OldPort, with a default of 51002 persisted by the fallback.
                    int value = 51002;
                    string temp = Config.Get("Root", "OldPort", null);
                    if (!string.IsNullOrEmpty(temp) && int.TryParse(temp, out value)) {
                        _oldPort = value;
                    }
                    else {
                        OldPort = 51002;
                    }
                }
                return _oldPort.Value;
            }
            set {
                _oldPort = value;
                Config.Set("Root", "OldPort", _oldPort.Value.ToString());
            }
        }
        private static int? _oldFtpPort = null;
        /// <summary>
        /// 绑定端口
        /// </summary>
        public static int OldFtpPort {
            get {
                if (_oldFtpPort == null) {
                    // Root/OldFtpPort, with a default of 210 persisted by the fallback.
                    int value = 210;
                    string temp = Config.Get("Root", "OldFtpPort", null);
                    if (!string.IsNullOrEmpty(temp) && int.TryParse(temp, out value)) {
                        _oldFtpPort = value;
                    }
                    else {
                        OldFtpPort = 210;
                    }
                }
                return _oldFtpPort.Value;
            }
            set {
                _oldFtpPort = value;
                Config.Set("Root", "OldFtpPort", _oldFtpPort.Value.ToString());
            }
        }
        /// <summary>
        /// The backing field is declared after this property. It is refilled whenever it is null or
        /// empty, so storing "" makes the next read save the default user name again.
        /// </summary>
        public static string OldFtpUser {
            get {
                if (string.IsNullOrEmpty(_OldFtpUser)) {
                    string temp = "GalbeNex";
                    string value = Config.Get("Root", "OldFtpUser", null);
                    if (!string.IsNullOrEmpty(value)) {
                        _OldFtpUser = value;
                    }
                    else {
                        OldFtpUser = temp;
                    }
                }
                return _OldFtpUser;
            }
            set {
                _OldFtpUser = value;
                Config.Set("Root", "OldFtpUser", _OldFtpUser);
            }
        }
        private static string _OldFtpUser = null;

        private static string _oldFtpPassword;
        /// <summary>
        /// 打印服FTP用户登陆密码
        /// </summary>
        public static string OldFtpPassword {
            get {
                if (_oldFtpPassword == null) {
                    // A missing password is replaced by a fixed default and saved with Config.Set
                    // directly, not through the setter. The cache is then filled once.
                    string temp = Config.Get("Root", "OldFtpPassword", null);
                    if (string.IsNullOrEmpty(temp)) {
                        temp = "changeme1";
                        Config.Set("Root", "OldFtpPassword", temp);
                    }
                    _oldFtpPassword = temp;
                }
                return _oldFtpPassword;
            }
            set {
                _oldFtpPassword = value;
                Config.Set("Root", "OldFtpPassword", _oldFtpPassword);
            }
        }

        private static string _logServerAddress = null;
        public static string LogServerAddress {
            get {
                if (_logServerAddress == null) {
                    _logServerAddress = Config.Get("Root", "LogServerAddress", null);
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

        /// <summary>
        /// 备份服务器地址，分号分开
        /// </summary>
        private static List<string> _fileBackupAddress = null;
        /// <summary>
        /// 备份服务器地址，分号分开
        /// </summary>
        public static List<string> FileBackupAddress {
            get {
                // Splits the Root entry on ';', dropping empty and repeated items; for example
                // "x;;y;x" gives [x, y]. The returned list is the cache itself, and in-place edits
                // are not saved. This cache is not cleared by the change handler.
                if (_fileBackupAddress == null) {
                    _fileBackupAddress = new List<string>();
                    string temp = Config.Get("Root", "FileBackupAddress", null);
                    if (!string.IsNullOrEmpty(temp)) {
                        foreach (var value in temp.Split(new char[] { ';' })) {
                            if (!string.IsNullOrEmpty(value) && !_fileBackupAddress.Contains(value)) {
                                _fileBackupAddress.Add(value);
                            }
                        }
                    }
                }
                return _fileBackupAddress;
            }
            set {
                // Null becomes an empty list. The items are joined with ';', the last separator is
                // removed, and the result is saved.
                _fileBackupAddress = value ?? new List<string>();
                StringBuilder buff = new StringBuilder();
                _fileBackupAddress.ForEach(item => {
                    buff.Append(item);
                    buff.Append(";");
                });
                if (buff.Length > 0) {
                    buff.Remove(buff.Length - 1, 1);
                }
                Config.Set("Root", "FileBackupAddress", buff.ToString());
            }
        }

        private static List<string> _businessAddress = null;
        /// <summary>
        /// 业务服务器
        /// </summary>
        public static List<string> BusinessAddress {
            get {
                // Same parsing as FileBackupAddress, but it reads from the Business section. The
                // change handler clears this cache.
                if (_businessAddress == null) {
                    _businessAddress = new List<string>();
                    string temp = Config.Get("Business", "Address", null);
                    if (!string.IsNullOrEmpty(temp)) {
                        foreach (var value in temp.Split(new char[] { ';' })) {
                            if (!string.IsNullOrEmpty(value) && !_businessAddress.Contains(value)) {
                                _businessAddress.Add(value);
                            }
                        }
                    }
                    if (_businessAddress.Count == 0) {
                        _businessAddress.Add("127.0.0.1:5000");
                    }
                }
                return _businessAddress;
            }
            set {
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

        private static int? _testInterval = null;
        public static int TestInterval {
            get {
                if (_testInterval == null) {
                    // Business/TestInterval, with a default of 20 persisted by the fallback.
                    int value = 20;
                    string temp = Config.Get("Business", "TestInterval", null);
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


        private static int? _serviceRegisterInterval = null;
        /// <summary>
        /// 服务重新注册间隔时间
        /// </summary>
        public static int ServiceRegisterInterval {
            get {
                if (_serviceRegisterInterval == null) {
                    // Business/ServiceRegisterInterval, with a default of 60 persisted by the
                    // fallback.
                    int value = 60;
                    string temp = Config.Get("Business", "ServiceRegisterInterval", null);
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

        private static int? _updatePrinterInterval = null;
        /// <summary>
        /// 打印机更新间隔时间
        /// </summary>
        public static int UpdatePrinterInterval {
            get {
                if (_updatePrinterInterval == null) {
                    // Business/UpdatePrinterInterval, with a default of 60 persisted by the
                    // fallback.
                    int value = 60;
                    string temp = Config.Get("Business", "UpdatePrinterInterval", null);
                    if (!string.IsNullOrEmpty(temp) && int.TryParse(temp, out value)) {
                        _updatePrinterInterval = value;
                    }
                    else {
                        UpdatePrinterInterval = 60;
                    }
                }
                return _updatePrinterInterval.Value;
            }
            set {
                _updatePrinterInterval = value;
                Config.Set("Business", "UpdatePrinterInterval", _updatePrinterInterval.Value.ToString());
            }
        }
        #endregion

        #region 文件管理
        /// <summary>
        /// 获取临时文件地址
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static string GetTempFilePath(string filePath) {
            //获取文件名
            string strName = Path.GetFileName(filePath);
            // Keeps only the file name, so any folders in filePath are dropped. For example, with
            // DocPath D:\Svc\Doc\, "a\b.pdf" gives D:\Svc\Doc\temp\b.pdf.temp. Inputs with the
            // same name in different folders map to the same temp file.
            return Path.Combine(DocPath, "temp", strName + FILE_TEMP_SUFFIX);
        }

        /// <summary>
        /// 获取可续传文件地址
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static string GetContinueFilePath(string filePath) {
            string strName = Path.GetFileName(filePath);
            // Same placement as GetTempFilePath, with the .continue suffix: "a\b.pdf" gives
            // ...\temp\b.pdf.continue.
            return Path.Combine(DocPath, "temp", strName + FILE_CONTINUE_SUFFIX);
        }

        /// <summary>
        /// 获取可续传索引文件地址
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static string GetIndexFilePath(string filePath) {
            // Unlike its siblings, this one uses filePath as given. Relative subfolders therefore
            // stay under temp, "a\b.pdf" gives ...\temp\a\b.pdf.index, and a rooted path makes
            // Path.Combine return that path with the suffix added.
            return Path.Combine(DocPath, "temp", filePath + FILE_INDEX_SUFFIX);
        }

        /// <summary>
        /// 获取完整文件地址
        /// </summary>
        /// <param name="filePath">相对路径</param>
        /// <returns></returns>
        public static string GetPath(string filePath) {
            // Resolves a path relative to DocPath, for example "a\b.pdf" gives D:\Svc\Doc\a\b.pdf.
            // A rooted filePath is returned unchanged by Path.Combine.
            return Path.Combine(DocPath, filePath);
        }

        /// <summary>
        /// 获取打印文件地址
        /// </summary>
        /// <param name="filePath">相对路径</param>
        /// <returns></returns>
        public static string GetPrintPath(string filePath) {
            // Same file-name-only mapping into temp as GetTempFilePath, but with no suffix:
            // "a\b.pdf" gives D:\Svc\Doc\temp\b.pdf.
            return Path.Combine(DocPath, "temp", Path.GetFileName(filePath));
        }
        #endregion
    }
}
