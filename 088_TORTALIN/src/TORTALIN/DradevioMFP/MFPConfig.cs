/*
 * Holds the connection and identity data for one device and, through QueryMFP, fills that data
 * from the device description returned by the SDK. For each known function name in the
 * description, QueryMFP parses the reported major and minor into a double such as 2.5, adds it to
 * that function's version list and tracks the highest. It then asks MainControlManager whether the
 * highest Setup version is supported and, if not, picks the largest listed version that is. The
 * helpers GetMajor and GetMinor turn a double back into integer parts, using the decimal separator
 * the constructor captured from the current culture. Failures inside QueryMFP are swallowed, so
 * fields keep their defaults or partly updated values.
 */
namespace TORTALIN.DradevioMFP
{
    using System;
    using GARVAREN.Entity;
    using System.Collections.Generic;
    using System.Globalization;

    /// <summary>
    /// MFP配置
    /// </summary>
    public class MFPConfig
    {
        #region 成员
        /// <summary>
        /// 设备地址
        /// </summary>
        public string Address;
        /// <summary>
        /// 设备管理密码
        /// </summary>
        public string Password;
        /// <summary>
        /// OpenAPI设备Username
        /// </summary>
        public string OpenAPIUsername;
        /// <summary>
        /// OpenAPI设备Username密码
        /// </summary>
        public string OpenAPIPassword;
        /// <summary>
        /// 设备型号(原型号)
        /// </summary>
        public string Model;
        /// <summary>
        /// 设备型号(显示型号)
        /// </summary>
        public string DisplayModel;
        /// <summary>
        /// 设备的MAC地址
        /// </summary>
        public string MACAddress;
        /// <summary>
        /// OpenAPI Version
        /// </summary>
        public int OpenAPIVersionMajor;
        /// <summary>
        /// Together with OpenAPIVersionMajor this forms the version pair that the constructor sets
        /// to 101 and 0; QueryMFP does not change either value.
        /// </summary>
        public int OpenAPIVersionMinor;
        /// <summary>
        /// Set only by QueryMFP: it is PullScanUnits after a successful query and switches to
        /// PullScanWithBrowser when an "Authentication with Browser" version is parsed.
        /// </summary>
        public DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ApplicationType MfpApplicationType;
        /// <summary>
        /// 各功能版本
        /// </summary>
        public FV FunctionVersion;
        /// <summary>
        /// 端口
        /// </summary>
        public int Port;
        /// <summary>
        /// SSL
        /// </summary>
        public bool SSL;
        /// <summary>
        /// 是否已经成功配置
        /// </summary>
        public bool Checked;
        /// <summary>
        /// 请求超时时间
        /// </summary>
        public int RequestTimeout;
        #endregion

        #region 构造器
        /// <summary>
        /// 构造器
        /// </summary>
        public MFPConfig()
        {
            // Port and SSL are placeholders until a successful QueryMFP replaces them with the
            // values the device reports.
            this.Port = 50003;
            this.SSL = true;
            // "Unknown" stays in Model, DisplayModel and MACAddress if the query fails or returns
            // a non-success status.
            this.Model = "Unknown";
            this.DisplayModel = "Unknown";
            this.MACAddress = "Unknown";
            this.Password = "12345678";
            this.OpenAPIUsername = string.Empty;
            this.OpenAPIPassword = string.Empty;
            this.FunctionVersion = new FV();
            // m_Separator is static, so each new instance overwrites it with the current culture's
            // decimal separator, and the most recently constructed instance decides it for all of
            // them. GetMajor, GetMinor and the Setup version loop depend on it.
            m_Separator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            this.RequestTimeout = 30000;
            OpenAPIVersionMajor = 101;
            OpenAPIVersionMinor = 0;
        }
        #endregion 

        #region 方法
        /// <summary>
        /// 查询OpenAPI function版本
        /// </summary>
        public void QueryMFP()
        {
          
            // These SDK objects are created outside the try, so an exception from their
            // constructors leaves QueryMFP instead of being swallowed.
            DRADEVIO.OpenAPISDK.SequenceCommonLibrary.DeviceDescriptionManager dm = new DRADEVIO.OpenAPISDK.SequenceCommonLibrary.DeviceDescriptionManager();
            DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionSettingNS.DeviceDescriptionSetting ds = new DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionSettingNS.DeviceDescriptionSetting();
            DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS.DeviceDescription dd = new DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS.DeviceDescription();
            try
            {
                // Only the device address is supplied; everything else is read back into dd.
                ds.IPAddress = this.Address;
                DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.ResultStatusNS.ResultStatus rsi = dm.GetDeviceDescription(ds, ref dd);
                // Only the status text "1" counts as success; any other value leaves every field
                // unchanged.
                if (rsi.ResultStatusInfo == "1")
                {
                    // Port and SSL come from the device's OpenAPI configuration and replace the
                    // constructor defaults.
                    this.Port = dd.Configuration.OpenApiConfiguration.PortNo;
                    this.SSL = dd.Configuration.OpenApiConfiguration.Ssl;
                    this.Model = dd.Configuration.DeviceConfiguration.ProductName;
                    // This is reset on every successful query, so a previous switch to
                    // PullScanWithBrowser is undone until the function loop sets it again.
                    this.MfpApplicationType = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ApplicationType.PullScanUnits;
                    // The MAC address is the text after the last '-' in the UDN. For example,
                    // "p-q-r" gives "r", and a UDN without '-' is used whole.
                    string[] tmp=dd.device.UDN.Split('-');
                    this.MACAddress=tmp[tmp.Length-1];
  
                    this.DisplayModel = Model;
                    // The prefix test is made on an uppercase copy, and the prefix is cut by
                    // length, so the original casing of the rest is kept. For example, a name made
                    // of the prefix, a space and "300" becomes " 300", and the Trim below leaves
                    // "300". Model keeps the full name.
                    if (this.DisplayModel.ToUpper().StartsWith("DRADEVIO"))
                    {
                        this.DisplayModel = this.DisplayModel.Substring("DRADEVIO".Length);
                    }
                    else if (this.DisplayModel.ToUpper().StartsWith("DRADEVIO"))
                    {
                        this.DisplayModel = this.DisplayModel.Substring("DRADEVIO".Length);
                    }

                    // Removes the space left after the prefix, and any surrounding spaces when
                    // there was no prefix.
                    this.DisplayModel = this.DisplayModel.Trim();

                    // ArraySize is text; if it cannot be parsed, int.Parse throws to the outer
                    // catch, which skips the function loop and the Setup support check, while the
                    // fields already assigned keep their new values.
                    if (dd.External != null && int.Parse(dd.External.FunctionInfoList.ArraySize) > 0)
                    {
                        // Function names are compared exactly, including case; names that match no
                        // branch are ignored, and each matched name updates only its own FuncVer.
                        foreach (DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS.FunctionInfo fi in dd.External.FunctionInfoList.FunctionInfo)
                        {
                            if (fi.FunctionName == "Scan to Application with JobTicket")
                            {
                                //扫描
                                try
                                {
                                    // Major and minor are joined with "." and parsed with the
                                    // invariant culture, so major 2 and minor 5 give 2.5. Minor 10
                                    // gives the text "2.10", which parses to 2.1, the same value
                                    // as minor 1. If parsing fails, the catch skips this function.
                                    double ver = double.Parse(fi.FunctionVersion.Major.ToString() + "." + fi.FunctionVersion.Minor.ToString(), CultureInfo.InvariantCulture);
                                    // The first version recorded becomes Highest even if it is not
                                    // above the starting 0.0. On a second QueryMFP call the list
                                    // is already filled, so the earlier Highest stays unless a
                                    // larger version appears.
                                    if (this.FunctionVersion.Scan.List.Count == 0)
                                    {
                                        this.FunctionVersion.Scan.Highest = ver;
                                    }
                                    // Duplicate checking uses exact double equality, so the same
                                    // version reported twice is listed once.
                                    if (!this.FunctionVersion.Scan.List.Contains(ver))
                                    {
                                        this.FunctionVersion.Scan.List.Add(ver);
                                    }
                                    // Later versions replace Highest only when larger; for
                                    // example, versions 1.0, 1.2 and 1.1 in that order leave
                                    // Highest at 1.2.
                                    if (ver > this.FunctionVersion.Scan.Highest)
                                    {
                                        this.FunctionVersion.Scan.Highest = ver;
                                    }
                                }
                                catch { continue; }
                            }
                            else if (fi.FunctionName == "PullPrint")
                            {
                                //打印
                                try
                                {
                                    // Pull printing uses the same parse, record and keep-highest
                                    // steps as scanning, stored in PullPrint.
                                    double ver = double.Parse(fi.FunctionVersion.Major.ToString() + "." + fi.FunctionVersion.Minor.ToString(), CultureInfo.InvariantCulture);
                                    if (this.FunctionVersion.PullPrint.List.Count == 0)
                                    {
                                        this.FunctionVersion.PullPrint.Highest = ver;
                                    }
                                    if (!this.FunctionVersion.PullPrint.List.Contains(ver))
                                    {
                                        this.FunctionVersion.PullPrint.List.Add(ver);
                                    }
                                    if (ver > this.FunctionVersion.PullPrint.Highest)
                                    {
                                        this.FunctionVersion.PullPrint.Highest = ver;
                                    }
                                }
                                catch { continue; }
                            }
                            else if (fi.FunctionName == "Authentication")
                            {
                                //验证
                                try
                                {
                                    // The plain Authentication function is recorded separately
                                    // from the browser variant, which is the one that changes
                                    // MfpApplicationType.
                                    double ver = double.Parse(fi.FunctionVersion.Major.ToString() + "." + fi.FunctionVersion.Minor.ToString(), CultureInfo.InvariantCulture);
                                    if (this.FunctionVersion.Authentication.List.Count == 0)
                                    {
                                        this.FunctionVersion.Authentication.Highest = ver;
                                    }
                                    if (!this.FunctionVersion.Authentication.List.Contains(ver))
                                    {
                                        this.FunctionVersion.Authentication.List.Add(ver);
                                    }
                                    if (ver > this.FunctionVersion.Authentication.Highest)
                                    {
                                        this.FunctionVersion.Authentication.Highest = ver;
                                    }
                                }
                                catch { continue; }
                            }
                            else if (fi.FunctionName == "OtherA")
                            {
                                //其他
                                try
                                {
                                    double ver = double.Parse(fi.FunctionVersion.Major.ToString() + "." + fi.FunctionVersion.Minor.ToString(), CultureInfo.InvariantCulture);
                                    if (this.FunctionVersion.OtherA.List.Count == 0)
                                    {
                                        this.FunctionVersion.OtherA.Highest = ver;
                                    }
                                    if (!this.FunctionVersion.OtherA.List.Contains(ver))
                                    {
                                        this.FunctionVersion.OtherA.List.Add(ver);
                                    }
                                    if (ver > this.FunctionVersion.OtherA.Highest)
                                    {
                                        this.FunctionVersion.OtherA.Highest = ver;
                                    }
                                }
                                catch { continue; }
                            }
                            else if (fi.FunctionName == "Setup")
                            {
                                //系统设置
                                try
                                {
                                    // The Highest recorded here is what the support check after
                                    // this loop sends to the device first.
                                    double ver = double.Parse(fi.FunctionVersion.Major.ToString() + "." + fi.FunctionVersion.Minor.ToString(), CultureInfo.InvariantCulture);
                                    if (this.FunctionVersion.Setup.List.Count == 0)
                                    {
                                        this.FunctionVersion.Setup.Highest = ver;
                                    }
                                    if (!this.FunctionVersion.Setup.List.Contains(ver))
                                    {
                                        this.FunctionVersion.Setup.List.Add(ver);
                                    }
                                    if (ver > this.FunctionVersion.Setup.Highest)
                                    {
                                        this.FunctionVersion.Setup.Highest = ver;
                                        
                                    }
                                }
                                catch { continue; }
                            }
                            else if (fi.FunctionName == "Scan to Application with Browser")
                            {
                                //扫描
                                try
                                {
                                    // "Scan to Application with Browser" is stored in
                                    // ScanWithBrowser, apart from the JobTicket scan stored in
                                    // Scan.
                                    double ver = double.Parse(fi.FunctionVersion.Major.ToString() + "." + fi.FunctionVersion.Minor.ToString(), CultureInfo.InvariantCulture);
                                    if (this.FunctionVersion.ScanWithBrowser.List.Count == 0)
                                    {
                                        this.FunctionVersion.ScanWithBrowser.Highest = ver;
                                    }
                                    if (!this.FunctionVersion.ScanWithBrowser.List.Contains(ver))
                                    {
                                        this.FunctionVersion.ScanWithBrowser.List.Add(ver);
                                    }
                                    if (ver > this.FunctionVersion.ScanWithBrowser.Highest)
                                    {
                                        this.FunctionVersion.ScanWithBrowser.Highest = ver;
                                    }
                                }
                                catch { continue; }
                            }
                            else if (fi.FunctionName == "PullPrint with Browser")
                            {
                                //打印
                                try
                                {
                                    double ver = double.Parse(fi.FunctionVersion.Major.ToString() + "." + fi.FunctionVersion.Minor.ToString(), CultureInfo.InvariantCulture);
                                    if (this.FunctionVersion.PullPrintWithBrowser.List.Count == 0)
                                    {
                                        this.FunctionVersion.PullPrintWithBrowser.Highest = ver;
                                    }
                                    if (!this.FunctionVersion.PullPrintWithBrowser.List.Contains(ver))
                                    {
                                        this.FunctionVersion.PullPrintWithBrowser.List.Add(ver);
                                    }
                                    if (ver > this.FunctionVersion.PullPrintWithBrowser.Highest)
                                    {
                                        this.FunctionVersion.PullPrintWithBrowser.Highest = ver;
                                    }
                                }
                                catch { continue; }
                            }
                            else if (fi.FunctionName == "Authentication with Browser")
                            {
                                //验证
                                try
                                {
                                    double ver = double.Parse(fi.FunctionVersion.Major.ToString() + "." + fi.FunctionVersion.Minor.ToString(), CultureInfo.InvariantCulture);
                                    if (this.FunctionVersion.AuthenticationWithBrowser.List.Count == 0)
                                    {
                                        this.FunctionVersion.AuthenticationWithBrowser.Highest = ver;
                                    }
                                    if (!this.FunctionVersion.AuthenticationWithBrowser.List.Contains(ver))
                                    {
                                        this.FunctionVersion.AuthenticationWithBrowser.List.Add(ver);
                                    }
                                    if (ver > this.FunctionVersion.AuthenticationWithBrowser.Highest)
                                    {
                                        this.FunctionVersion.AuthenticationWithBrowser.Highest = ver;
                                    }
                                    // This runs only after the version parse succeeds; a parse
                                    // failure jumps to the catch first and leaves the application
                                    // type at PullScanUnits.
                                    this.MfpApplicationType = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ApplicationType.PullScanWithBrowser;
                                }
                                catch { continue; }
                            }
                            else if (fi.FunctionName == "Browser Launcher")
                            {
                                //浏览器启动
                                try
                                {
                                    // The Browser Launcher version is recorded without affecting
                                    // the application type.
                                    double ver = double.Parse(fi.FunctionVersion.Major.ToString() + "." + fi.FunctionVersion.Minor.ToString(), CultureInfo.InvariantCulture);
                                    if (this.FunctionVersion.BrowserLauncher.List.Count == 0)
                                    {
                                        this.FunctionVersion.BrowserLauncher.Highest = ver;
                                    }
                                    if (!this.FunctionVersion.BrowserLauncher.List.Contains(ver))
                                    {
                                        this.FunctionVersion.BrowserLauncher.List.Add(ver);
                                    }
                                    if (ver > this.FunctionVersion.BrowserLauncher.Highest)
                                    {
                                        this.FunctionVersion.BrowserLauncher.Highest = ver;
                                    }
                                }
                                catch { continue; }
                            }
                            else if (fi.FunctionName == "ScreenSaver")
                            {
                                //屏保
                                try
                                {
                                    // The ScreenSaver version follows the same parse, record and
                                    // keep-highest steps.
                                    double ver = double.Parse(fi.FunctionVersion.Major.ToString() + "." + fi.FunctionVersion.Minor.ToString(), CultureInfo.InvariantCulture);
                                    if (this.FunctionVersion.ScreenSaver.List.Count == 0)
                                    {
                                        this.FunctionVersion.ScreenSaver.Highest = ver;
                                    }
                                    if (!this.FunctionVersion.ScreenSaver.List.Contains(ver))
                                    {
                                        this.FunctionVersion.ScreenSaver.List.Add(ver);
                                    }
                                    if (ver > this.FunctionVersion.ScreenSaver.Highest)
                                    {
                                        this.FunctionVersion.ScreenSaver.Highest = ver;
                                    }
                                }
                                catch { continue; }
                            }
                            else if (fi.FunctionName == "JobManegement")
                            {
                                //JOB管理
                                try
                                {
                                    // The matched text is exactly "JobManegement" as written
                                    // above, and the result is stored in the JobManagement field.
                                    double ver = double.Parse(fi.FunctionVersion.Major.ToString() + "." + fi.FunctionVersion.Minor.ToString(), CultureInfo.InvariantCulture);
                                    if (this.FunctionVersion.JobManagement.List.Count == 0)
                                    {
                                        this.FunctionVersion.JobManagement.Highest = ver;
                                    }
                                    if (!this.FunctionVersion.JobManagement.List.Contains(ver))
                                    {
                                        this.FunctionVersion.JobManagement.List.Add(ver);
                                    }
                                    if (ver > this.FunctionVersion.JobManagement.Highest)
                                    {
                                        this.FunctionVersion.JobManagement.Highest = ver;
                                    }
                                }
                                catch { continue; }
                            }
                            else if (fi.FunctionName == "BrowserGeneral")
                            {
                                //浏览器
                                try
                                {
                                    // The device name "BrowserGeneral" is stored in the
                                    // GeneralBrowser field.
                                    double ver = double.Parse(fi.FunctionVersion.Major.ToString() + "." + fi.FunctionVersion.Minor.ToString(), CultureInfo.InvariantCulture);
                                    if (this.FunctionVersion.GeneralBrowser.List.Count == 0)
                                    {
                                        this.FunctionVersion.GeneralBrowser.Highest = ver;
                                    }
                                    if (!this.FunctionVersion.GeneralBrowser.List.Contains(ver))
                                    {
                                        this.FunctionVersion.GeneralBrowser.List.Add(ver);
                                    }
                                    if (ver > this.FunctionVersion.GeneralBrowser.Highest)
                                    {
                                        this.FunctionVersion.GeneralBrowser.Highest = ver;
                                    }
                                }
                                catch { continue; }
                            }
                            else if (fi.FunctionName == "Link")
                            {
                                //link
                                try
                                {
                                    // "Link" is the last name checked; any other function name
                                    // falls through and is ignored.
                                    double ver = double.Parse(fi.FunctionVersion.Major.ToString() + "." + fi.FunctionVersion.Minor.ToString(), CultureInfo.InvariantCulture);
                                    if (this.FunctionVersion.Link.List.Count == 0)
                                    {
                                        this.FunctionVersion.Link.Highest = ver;
                                    }
                                    if (!this.FunctionVersion.Link.List.Contains(ver))
                                    {
                                        this.FunctionVersion.Link.List.Add(ver);
                                    }
                                    if (ver > this.FunctionVersion.Link.Highest)
                                    {
                                        this.FunctionVersion.Link.Highest = ver;
                                    }
                                }
                                catch { continue; }
                            }
                        }
                    }

                    // The support check has its own empty catch, so a failure here keeps the
                    // version data already gathered in the loop.
                    try
                    {
                        //同面不同机型的支持版本无法识别方法   

                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.MainControlManager mcm = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.MainControlManager(this.Address);

                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS.FunctionVersion funcver = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
                        // GetMajor and GetMinor split Setup.Highest; for example, 1.2 gives "1"
                        // and "2". If no Setup function was reported, Highest is 0.0, and "0" and
                        // "0" are sent.
                        funcver.Major = this.FunctionVersion.Setup.Major.ToString();
                        funcver.Minor = this.FunctionVersion.Setup.Minor.ToString();
                        funcver.Special = string.Empty;
                        funcver.ApplicationType = "6";//API Application Type が COPIER版

                        // The list is searched only when the highest Setup version is reported as
                        // unsupported.
                        if (!mcm.IsSupportedFunctionVersion(funcver))
                        {
                            // Sorting ascending means each supported version overwrites Highest,
                            // so the last one kept is the largest supported. For example, with
                            // [1.0, 1.1, 1.2], where 1.2 is unsupported and 1.0 and 1.1 are
                            // supported, Highest ends at 1.1. If none is supported, Highest is
                            // unchanged.
                            this.FunctionVersion.Setup.List.Sort();
                            foreach (double ver in this.FunctionVersion.Setup.List)
                            {
                                // Formatting uses the current culture, so 2.1 becomes "2.1" or
                                // "2,1". Splitting on m_Separator gives "2" and "1" in either
                                // case, provided the culture has not changed since construction.
                                string strver = string.Format("{0:0.0}", ver);
                                funcver.Major = strver.Substring(0, strver.IndexOf(m_Separator));
                                funcver.Minor = strver.Substring(strver.IndexOf(m_Separator) + 1);

                                if (mcm.IsSupportedFunctionVersion(funcver))
                                {
                                    this.FunctionVersion.Setup.Highest = ver;
                                }
                            }
                        }
                    }
                    catch { }
                }
            }
            catch 
            { 
            }
        }
     
        #endregion
        /// <summary>
        /// Starts as "." and is overwritten by every MFPConfig constructor with the current
        /// culture's decimal separator.
        /// </summary>
        static string m_Separator = ".";
        /// <summary>
        /// Returns the whole-number part by converting the value to text. For example, 2.5 becomes
        /// "2.5" and gives 2, and 3.0 becomes "3", which has no separator and gives 3.
        /// </summary>
        private static int GetMajor(double val)
        {

            string sVal = val.ToString();
            if (sVal.Contains(m_Separator))
            {
                // Normalizes the culture separator to "." so that the IndexOf below finds it; for
                // example, "2,5" becomes "2.5".
                sVal = sVal.Replace(m_Separator, ".");
            }
            string temp;
            if (sVal.Contains("."))
            {
                temp = sVal.Substring(0,sVal.IndexOf("."));
                
            }
            else
            {
                temp = sVal;
            }
            return int.Parse(temp);
           
        }
        /// <summary>
        /// Returns the digits after the separator read as an integer. For example, 2.5 gives 5 and
        /// 2.15 gives 15. A whole value such as 3.0 prints as "3" and gives 0. Because 2.10 was
        /// stored as 2.1, it gives 1.
        /// </summary>
        private static int GetMinor(double val)
        {

            string sVal = val.ToString();
            string temp;
            if (sVal.Contains(m_Separator))
            {
                sVal = sVal.Replace(m_Separator, ".");
            }
            if (sVal.Contains("."))
            {
                temp = sVal.Substring(sVal.IndexOf(".")+1);
            }
            else
            {
                temp = "0";
            }
            // The fraction digits are parsed as a plain integer, so the digit count is lost; 2.05
            // gives "05", which becomes 5.
            return int.Parse(temp);
        }
        #region 内部类
        /// <summary>
        /// 功能版本
        /// </summary>
        public class FV
        {
            /// <summary>
            /// 系统设置
            /// </summary>
            public FuncVer Setup = new FuncVer();
            /// <summary>
            /// 打印
            /// </summary>
            public FuncVer PullPrint = new FuncVer();
            /// <summary>
            /// 扫描
            /// </summary>
            public FuncVer Scan = new FuncVer();
            /// <summary>
            /// 验证
            /// </summary>
            public FuncVer Authentication = new FuncVer();
            /// <summary>
            /// 其他
            /// </summary>
            public FuncVer OtherA = new FuncVer();
            /// <summary>
            /// 屏保
            /// </summary>
            public FuncVer ScreenSaver = new FuncVer();
            /// <summary>
            /// 浏览器启动
            /// </summary>
            public FuncVer BrowserLauncher = new FuncVer();
            /// <summary>
            /// 浏览器验证
            /// </summary>
            public FuncVer AuthenticationWithBrowser = new FuncVer();
            /// <summary>
            /// 浏览器扫描
            /// </summary>
            public FuncVer ScanWithBrowser = new FuncVer();
            /// <summary>
            /// 浏览器打印
            /// </summary>
            public FuncVer PullPrintWithBrowser = new FuncVer();
            /// <summary>
            /// JOB管理工作
            /// </summary>
            public FuncVer JobManagement = new FuncVer();
            /// <summary>
            /// 浏览器
            /// </summary>
            public FuncVer GeneralBrowser = new FuncVer();
            /// <summary>
            /// link
            /// </summary>
            public FuncVer Link = new FuncVer();
            /// <summary>
            /// 内部类
            /// </summary>
            public class FuncVer
            {
                /// <summary>
                /// 功能版本List
                /// </summary>
                public List<double> List;
                /// <summary>
                /// 最高功能版本
                /// </summary>
                public double Highest;
                /// <summary>
                /// Highest的Major
                /// </summary>
                public int Major { get { return MFPConfig.GetMajor(Highest); } }
                /// <summary>
                /// Highest的Minor
                /// </summary>
                public int Minor { get { return MFPConfig.GetMinor(Highest); } }
                /// <summary>
                /// 构造器
                /// </summary>
                public FuncVer()
                {
                    // Until QueryMFP records a version, Highest is 0.0 and the list is empty, so
                    // Major and Minor both report 0.
                    this.Highest = 0.0;
                    this.List = new List<double>();
                }
            }
        }
        #endregion
    }
}
