/*
 * Holds constants and settings for the device apps: screen and field IDs and captions for login
 * and user registration, app IDs and names, the logo file name and server address values. Fields
 * built from ConfigUtils and IPSC are read once when the type initializes, while OwinServerIp
 * rebuilds its URL from configuration on every read.
 */
using System;
using GalbeNex.SDK.Dradevio.Common;
using TORTALIN.DradevioMFP;

namespace GalbeNex.SDK.DradevioMFP.Common
{
    public class AppContext
    {
        public const string AuthenticationScreenId = "AUTHSCREEN";  //验证界面ID
        public const string AuthUserName = "USERNAME";              //验证界面用户名
        public const string AuthPassWord = "PASSWORD";              //验证界面用户密码
        public const string AuthScreenMessageSecondLine = "请刷卡或输入帐号密码";   //验证界面信息
        public const string AuthScreenTitle = "请输入您的登录信息";  //登录弹出框标题
        public const string UserRegistrationUserNameId = "REGUSER";      //用户注册界面用户名
        public const string UserRegistrationPassWordId = "REGPASS";     //用户注册界面用密码
        public const string UserRegistrationTitle = "用户注册";         //用户注册界面标题
        public const string UserRegistrationContent = "用户自主注册\r\n请输入帐号和密码";  //用户注册界面内容
        //Application 相关
        public const string AuthAppId = "TortalinAuthApp";      //验证APPId
        public const string AuthAppName = "FenteTec Authentication";   //验证App名称
        public const string PrintAppId = "TortalinPrintApp";    //打印App Id
        public const string PrintAppName = "打印";          //打印App名称
        public const string ScanAppId = "TortalinScanApp";      //扫描App ID
        public const string ScanAppName = "扫描";           //扫描App名称
        public const string AppLogoIconFileName = "logo.pnl";   //应用快捷图标名称
        //SOFTINFO
        private static readonly string SoftName = ConfigUtils.SoftName;
        /// <summary>
        /// Keep these above the fields built from them: static initializers run in textual order,
        /// so a field declared earlier would read null.
        /// </summary>
        private static readonly string Versions = ConfigUtils.Versions;
        private static readonly string Company = ConfigUtils.Company;

        /// <summary>
        /// Starts empty and is a writable static shared by every caller.
        /// </summary>
        public static string SynServerIp = "";
        //验证界面标题行1
        public static readonly string AuthScreenMessageFirstLine = SoftName;
        public static readonly string PullSoftName = SoftName;
        public static readonly string ExternalApplicationsButtonNam = SoftName;   //外部应用列表名称
        public static string OwinServerIp
        {
            get
            {
                string ip = string.IsNullOrEmpty(ConfigUtils.ServerIp) ? "127.0.0.1" : ConfigUtils.ServerIp;
                string fakeIP = ConfigUtils.FictitiousServerIp;
                if (!string.IsNullOrEmpty(fakeIP))
                {
                    ip = fakeIP;
                }
                return $"http://{ip}:{OwinServerPort}/";
            }
        }
        //主界面欢迎信息
        public static readonly string UserWelcomeNote = "欢迎使用" + SoftName;
        //登录成功后提示信息
        public static readonly string UserHelloMessage = "欢迎使用" + SoftName;
        /// <summary>
        /// IPSC.ServerIp is captured once here, so later changes to it do not alter this text.
        /// </summary>
        public static readonly string AtuoInfo = SoftName + "(" + Versions + ")\r\n" + Company + "\r\n 当前服务器地址:" + IPSC.ServerIp;
        public static string CertificateFilePath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Cert", "cert.p12");
        /// <summary>
        /// OwinServerIp reads this on every access, so changing it affects URLs built afterwards.
        /// </summary>
        public static int OwinServerPort = 9527;
    }
}
