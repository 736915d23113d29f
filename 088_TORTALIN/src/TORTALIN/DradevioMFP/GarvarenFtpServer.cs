/*
 * Keeps an in-memory FTP user registry in static state and wraps the start and stop of one shared
 * FTPServer instance. Start calls InitServer, which replaces ListUsers with a single built-in
 * account rooted at IPSC.ScanFileSavaPath and creates that folder if needed. InitServer then
 * creates FtpServer once, and Start starts it. The user-management methods all read and change the
 * same ListUsers dictionary, keyed by user name. That dictionary is only created in InitServer, so
 * Start must run before any of them. The port properties return fixed values.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Diagnostics;
using System.Net.Sockets;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using CSR.Common;


namespace TORTALIN.DradevioMFP
{
    #region FTP

    public class GarvarenFtpServer
    {

        #region  本服务器的用户列表
        /// <summary>
        /// The key must always equal the stored User.UserName; EditUser keeps the two in step when
        /// it renames a user.
        /// </summary>
        internal static Dictionary<string, User> ListUsers;
        public static FTPServer FtpServer;
        internal static DriveInfo[] Drives;
        private static string _DataPath;

        #region 方法

        /// <summary>
        /// 初始化FTP服务器
        /// </summary>
        private static void InitServer()
        {
            try
            {
                _DataPath = AppDomain.CurrentDomain.BaseDirectory;
                // A new dictionary is made on every Start, so users created or edited before a
                // restart are lost.
                ListUsers = new Dictionary<string, User>();

                User user = new User();
                user.UserName = "BIPSFTP";
                user.Password = "<FTP_PASSWORD>";
                // A nine-character flag string; the built-in account sets every flag to 1.
                user.PermissionSet = "111111111";

                user.Root = IPSC.ScanFileSavaPath;
                user.Enabled = true;

                ListUsers.Add(user.UserName,user);
                // The root must exist before the server starts; CreateDirectory also creates any
                // missing parent folders.
                if (!Directory.Exists(user.Root))
                {
                    Directory.CreateDirectory(user.Root);
                }

                // Created only on the first successful InitServer; later calls to Start reuse the
                // same instance.
                if (FtpServer == null)
                    FtpServer = new FTPServer();
                 }
                catch (Exception e)
                {
                    // Failures are logged and not rethrown, so Start still goes on to call
                    // FtpServer.Start().
                    LogHelper.Debug(e.ToString());
                }            
        }

        /// <summary>
        /// 启动FTP服务
        /// </summary>
        /// <returns></returns>
        public static bool Start()
        {
            InitServer();
            return FtpServer.Start();
        }

        /// <summary>
        /// 停止FTP服务
        /// </summary>
        public static void Stop()
        {
            if (FtpServer != null)
                FtpServer.Stop();
        }

        #endregion

        #region 属性

        internal static string DataPath { get { return _DataPath; } }
        /// <summary>
        /// The port values are fixed in code and are not read from configuration.
        /// </summary>
        public static int FtpPort { get { return 51006; } }
        public static int MaxPassvPort { get { return 7100; } }
        public static int MinPassvPort { get { return 7000; } }
        #endregion

        #region 用户管理接口

        public class User
        {
            public string UserName { get; set; }
            public string Password { get; set; }
            public string Root { get; set; }
            public string PermissionSet { get; set; }
            public bool Enabled { get; set; }
        }

        /// <summary>
        /// 创建本地FTP用户
        /// </summary>
        /// <param name="UserName">用户目录</param>
        /// <param name="Password">密码</param>
        /// <param name="RootPath">用户根目录</param>
        /// <param name="PermissionSet"> 权限设置</param>
        /// <param name="Enabled"> 是否启用用户</param>
        /// <returns></returns>
        public static bool CreateFTPUser(string UserName, string Password, string RootPath, string PermissionSet, bool Enabled)
        {
            //确定用户不存在
            if (IsUserExists(UserName) == true)
                return false;

            //创建用户对象
            User _user = new User();
            _user.UserName = UserName;
            _user.Password = Password;
            _user.Root = RootPath;
            _user.PermissionSet = PermissionSet;
            _user.Enabled = Enabled;
            // Dictionary.Add would throw on a duplicate key, but the IsUserExists check above
            // returns false first. Unlike the built-in account, RootPath is not created on disk
            // here.
            ListUsers.Add(_user.UserName, _user);

            return true;
        }

        /// <summary>
        /// 编辑FTP用户
        /// </summary>
        /// <param name="UserName">用户名</param>
        /// <param name="Password">密码</param>
        /// <param name="StartUpPath">用户根目录</param>
        /// <param name="PermissionSet">权限设置</param>
        /// <param name="Enabled">是否启用</param>
        /// <returns></returns>
        public static bool EditUser(string OldUserName, string UserName, string Password, string StartUpPath, string PermissionSet, bool Enabled)
        {
            // If OldUserName is unknown, the edit becomes a create with the new values, which
            // returns false if UserName is already taken.
            User _user = GetUser(OldUserName);
            if (_user == null)
                return CreateFTPUser(UserName, Password, StartUpPath, PermissionSet, Enabled);

            // For a rename, the old key is removed here and the same object is stored again under
            // the new key below. For example, EditUser("a","b",…) with no existing "b" moves the
            // entry from key "a" to key "b".
            if (UserName != OldUserName)
            {
                //用了一个新的用户名，需要验证改名后是否已经存在，防止覆盖就用户
                if (IsUserExists(UserName))
                {
                    // Renaming onto an existing name would overwrite another user, so the edit is
                    // refused with nothing changed.
                    return false;
                }
                ListUsers.Remove(OldUserName);
                _user.UserName = UserName;
            }

            _user.Root = StartUpPath;
            _user.Password = Password;
            _user.PermissionSet = PermissionSet;
            _user.Enabled = Enabled;
            // The indexer inserts the entry under a new name or overwrites it under an unchanged
            // one.
            ListUsers[UserName] = _user;

            return true;
        }

        /// <summary>
        /// 判断用户名是否已经存在
        /// </summary>
        /// <param name="UserName">用户名</param>
        /// <returns></returns>
        public static bool IsUserExists(string UserName)
        {
            return GetUser(UserName) != null;
        }

        /// <summary>
        /// 获去一个用户的信息
        /// </summary>
        /// <param name="UserName">用户名</param>
        /// <param name="Password">口令</param>
        /// <param name="RootPath">用户根目录</param>
        /// <param name="PermissionSet">权限设置</param>
        /// <param name="Enabled">是否启用</param>
        /// <returns></returns>
        internal static bool GetUser(string UserName, out string Password, out string RootPath, out string PermissionSet, out bool Enabled)
        {
            User _user = GetUser(UserName);
            // All out values are set first, so the not-found path returns nulls and false.
            Password = RootPath = PermissionSet = null;
            Enabled = false;

            if (_user == null)
                return false;

            Password = _user.Password;
            PermissionSet = _user.PermissionSet;
            RootPath = _user.Root;
            Enabled = _user.Enabled;
            return true;
        }

        /// <summary>
        /// 通过username查找用户信息
        /// </summary>
        /// <param name="UserName"></param>
        /// <returns></returns>
        public static User GetUser(string UserName)
        {
            // Dictionary.ContainsKey throws ArgumentNullException for a null name.
            if (ListUsers.ContainsKey(UserName))
                return ListUsers[UserName];
            return null;
        }

        /// <summary>
        /// 删除FTP用户
        /// </summary>
        /// <param name="Username">用户名</param>
        public static void DeleteFTPUser(string UserName)
        {
            if (ListUsers.ContainsKey(UserName))
                ListUsers.Remove(UserName);
        }

        /// <summary>
        /// 显示此服务器中所有用户
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, User> GetUserList()
        {
            // Returns the live dictionary itself, so a caller's changes alter the registry
            // directly.
            return ListUsers;
        }

        public GarvarenFtpServer()
        {
        }
        #endregion

        #endregion

    }

    #endregion
}
