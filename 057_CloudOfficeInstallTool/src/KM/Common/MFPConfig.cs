/*
 * Describes one device and fills that description by querying it through the OpenAPI SDK. QueryMFP
 * asks the device at Address for its description and copies in the port, the SSL flag, the product
 * name and the last segment of the UDN. It then walks the reported function list and files each
 * known function's version into a FuncVer record inside FunctionVersion. Last, it asks the SDK
 * whether the highest Setup version is supported, and if not, lowers it to the highest listed one
 * that is. GetMajor and GetMinor split decimal versions back into integers using a static
 * separator, and only the constructor sets that separator, so an MFPConfig must be built before
 * any FuncVer.Major or Minor is read.
 */
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionSettingNS;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS;
using FunctionVersion = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS.FunctionVersion;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace CloudOfficeInstallTool.KM.Common
{
    public class MFPConfig
    {
        /// <summary>
        /// Shared by every instance and by every FuncVer through the static GetMajor/GetMinor. Only
        /// the constructor sets it, so it is null until the first MFPConfig is built.
        /// </summary>
        static string m_Separator;

        public string Address;
        public string Password;
        public string OpenAPIUsername;
        public string OpenAPIPassword;
        public string Model;
        public string DisplayModel;
        public string MACAddress;
        /// <summary>
        /// QueryMFP adds to these lists without clearing them, so repeated queries on one instance
        /// merge their versions.
        /// </summary>
        public FV FunctionVersion;
        public bool SSL;
        public int Port;
        public bool Checked;
        public int RequestTimeout;
        public int OpenAPIVersionMajor;
        public int OpenAPIVersionMinor;

        /// <summary>
        /// These defaults are what OpenApiCommon.Init copies into the SDK client; QueryMFP later
        /// overwrites Port, SSL, Model, DisplayModel and MACAddress from the device.
        /// </summary>
        public MFPConfig()
        {
            Port = 50003;
            SSL = true;
            Model = "Unknown";
            DisplayModel = "Unknown";
            MACAddress = "Unknown";
            Password = "12345678";
            OpenAPIUsername = string.Empty;
            OpenAPIPassword = string.Empty;
            FunctionVersion = new FV();
            // Overwritten on every construction, so all instances use the separator of whichever
            // culture was current when the latest MFPConfig was built.
            m_Separator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            RequestTimeout = 60000;
            OpenAPIVersionMajor = 101;//default major
            OpenAPIVersionMinor = 0;//default minor
        }

        /// <summary>
        /// Requires Address to be set first. The method returns no status: the only visible result
        /// is the fields it has changed.
        /// </summary>
        public void QueryMFP()
        {
            DeviceDescriptionManager manager = new DeviceDescriptionManager();
            DeviceDescriptionSetting setting = new DeviceDescriptionSetting();
            // Only the address is filled in on the request; the description comes back through the
            // ref parameter.
            setting.IPAddress = this.Address;
            DeviceDescription description = new DeviceDescription();

            try
            {
                // Fields are updated only when ResultStatusInfo is exactly the string "1". Any
                // other value leaves the object unchanged and skips both the function scan and the
                // Setup check.
                if (manager.GetDeviceDescription(setting, ref description).ResultStatusInfo == "1")
                {
                    // The device's own OpenAPI port and SSL setting replace the constructor
                    // defaults.
                    Port = description.Configuration.OpenApiConfiguration.PortNo;
                    SSL = description.Configuration.OpenApiConfiguration.Ssl;
                    Model = description.Configuration.DeviceConfiguration.ProductName;
                    // The MAC is the last dash-separated segment of the UDN: a UDN ending in
                    // "-ab12cd" gives "ab12cd", and a UDN with no dash gives the whole string.
                    string[] udn = description.device.UDN.Split('-');
                    MACAddress = udn[udn.Length-1];
                    // DisplayModel starts as a copy of Model and is then shortened, while Model
                    // keeps the full product name.
                    this.DisplayModel = Model;

                    // The prefix test ignores case, but the cut uses the prefix length. For
                    // example, "DradeVio X" becomes " X", and Trim then gives "X".
                    if (DisplayModel.ToUpper().StartsWith("DRADEVIO"))
                    {
                        DisplayModel = DisplayModel.Substring("DRADEVIO".Length);
                    }
                    else if (DisplayModel.ToUpper().StartsWith("DRADEVIO"))
                    {
                        DisplayModel = DisplayModel.Substring("DRADEVIO".Length);
                    }
                    this.DisplayModel = this.DisplayModel.Trim();

                    // The function list is optional. Without External, only the basic fields above
                    // change, but the Setup support check after this block still runs.
                    if (description.External != null)
                    {
                        // ArraySize is text parsed with int.Parse. A non-numeric value throws into
                        // the outer catch, which also skips the Setup check.
                        if (int.Parse(description.External.FunctionInfoList.ArraySize) > 0)
                        {
                            // Entries are matched by exact, case-sensitive name, and names not
                            // listed here are ignored. Each branch repeats one pattern against its
                            // own FuncVer and has its own empty catch, so one unparsable entry
                            // does not stop the loop.
                            foreach (FunctionInfo info in description.External.FunctionInfoList.FunctionInfo)
                            {
                                // "Scan to Application with JobTicket" entries feed the Scan
                                // record.
                                if (info.FunctionName == "Scan to Application with JobTicket")
                                {
                                    try
                                    {
                                        // Builds "major.minor" text and parses it with the
                                        // invariant culture, so the "." works whatever the current
                                        // culture. Rounding keeps at most two fractional digits:
                                        // major 2 with minor 5 gives 2.5, and minor 123 gives
                                        // 2.12.
                                        decimal dScan = Math.Round(
                                          decimal.Parse(
                                           info.FunctionVersion.Major.ToString()
                                          + "."
                                          + info.FunctionVersion.Minor.ToString(),
                                         CultureInfo.InvariantCulture),
                                        2);

                                        // An empty list means this is the first version seen for
                                        // the function, so it replaces the 0.0 starting value
                                        // outright.
                                        if (FunctionVersion.Scan.List.Count == 0)
                                        {
                                            FunctionVersion.Scan.Highest = dScan;
                                        }

                                        // Duplicates are compared by decimal value, so 2.5 and
                                        // 2.50 count as the same version and only the first form
                                        // is stored.
                                        if (!FunctionVersion.Scan.List.Contains(dScan))
                                        {
                                            FunctionVersion.Scan.List.Add(dScan);
                                        }

                                        // Keeps Highest at the largest value seen. Reports of 2.1,
                                        // then 1.5, then 2.3 give the list [2.1, 1.5, 2.3], with
                                        // Highest moving 2.1, 2.1, 2.3.
                                        if (dScan > FunctionVersion.Scan.Highest)
                                        {
                                            FunctionVersion.Scan.Highest = dScan;
                                        }
                                    }
                                    catch
                                    {
                                    }
                                }
                                else if (info.FunctionName == "PullPrint")
                                {
                                    // PullPrint entries follow the same first-value, duplicate and
                                    // Highest rules as the scan branch above.
                                    try
                                    {
                                        decimal dPull = Math.Round(
                                          decimal.Parse(
                                           info.FunctionVersion.Major.ToString()
                                          + "."
                                          + info.FunctionVersion.Minor.ToString(),
                                         CultureInfo.InvariantCulture),
                                        2);

                                        if (FunctionVersion.PullPrint.List.Count == 0)
                                        {
                                            FunctionVersion.PullPrint.Highest = dPull;
                                        }

                                        if (!FunctionVersion.PullPrint.List.Contains(dPull))
                                        {
                                            FunctionVersion.PullPrint.List.Add(dPull);
                                        }

                                        if (dPull > FunctionVersion.PullPrint.Highest)
                                        {
                                            FunctionVersion.PullPrint.Highest = dPull;
                                        }
                                    }
                                    catch
                                    {
                                    }
                                }
                                else if (info.FunctionName == "Authentication")
                                {
                                    // Authentication versions are filed the same way, in their own
                                    // record.
                                    try
                                    {
                                        decimal dAuth = Math.Round(
                                          decimal.Parse(
                                           info.FunctionVersion.Major.ToString()
                                          + "."
                                          + info.FunctionVersion.Minor.ToString(),
                                         CultureInfo.InvariantCulture),
                                        2);

                                        if (FunctionVersion.Authentication.List.Count == 0)
                                        {
                                            FunctionVersion.Authentication.Highest = dAuth;
                                        }

                                        if (!FunctionVersion.Authentication.List.Contains(dAuth))
                                        {
                                            FunctionVersion.Authentication.List.Add(dAuth);
                                        }

                                        if (dAuth > FunctionVersion.Authentication.Highest)
                                        {
                                            FunctionVersion.Authentication.Highest = dAuth;
                                        }
                                    }
                                    catch
                                    {
                                    }
                                }
                                else if (info.FunctionName == "OtherA")
                                {
                                    try
                                    {
                                        decimal dOtherA = Math.Round(
                                          decimal.Parse(
                                           info.FunctionVersion.Major.ToString()
                                          + "."
                                          + info.FunctionVersion.Minor.ToString(),
                                         CultureInfo.InvariantCulture),
                                        2);

                                        if (FunctionVersion.OtherA.List.Count == 0)
                                        {
                                            FunctionVersion.OtherA.Highest = dOtherA;
                                        }

                                        if (!FunctionVersion.OtherA.List.Contains(dOtherA))
                                        {
                                            FunctionVersion.OtherA.List.Add(dOtherA);
                                        }

                                        if (dOtherA > FunctionVersion.OtherA.Highest)
                                        {
                                            FunctionVersion.OtherA.Highest = dOtherA;
                                        }
                                    }
                                    catch
                                    {
                                    }
                                }
                                else if (info.FunctionName == "Setup")
                                {
                                    // Setup versions gathered here are also the candidates that
                                    // the support check after the loop falls back to.
                                    try
                                    {
                                        decimal dSetup = Math.Round(
                                          decimal.Parse(
                                           info.FunctionVersion.Major.ToString()
                                          + "."
                                          + info.FunctionVersion.Minor.ToString(),
                                         CultureInfo.InvariantCulture),
                                        2);

                                        if (FunctionVersion.Setup.List.Count == 0)
                                        {
                                            FunctionVersion.Setup.Highest = dSetup;
                                        }

                                        if (!FunctionVersion.Setup.List.Contains(dSetup))
                                        {
                                            FunctionVersion.Setup.List.Add(dSetup);
                                        }

                                        if (dSetup > FunctionVersion.Setup.Highest)
                                        {
                                            FunctionVersion.Setup.Highest = dSetup;
                                        }
                                    }
                                    catch
                                    {
                                    }
                                }
                                else if (info.FunctionName == "Scan to Application with Browser")
                                {
                                    // The browser variants are kept apart from the plain
                                    // functions, so ScanWithBrowser and Scan can end with
                                    // different highest versions.
                                    try
                                    {
                                        decimal dScanWithBrowser = Math.Round(
                                          decimal.Parse(
                                           info.FunctionVersion.Major.ToString()
                                          + "."
                                          + info.FunctionVersion.Minor.ToString(),
                                         CultureInfo.InvariantCulture),
                                        2);

                                        if (FunctionVersion.ScanWithBrowser.List.Count == 0)
                                        {
                                            FunctionVersion.ScanWithBrowser.Highest = dScanWithBrowser;
                                        }

                                        if (!FunctionVersion.ScanWithBrowser.List.Contains(dScanWithBrowser))
                                        {
                                            FunctionVersion.ScanWithBrowser.List.Add(dScanWithBrowser);
                                        }

                                        if (dScanWithBrowser > FunctionVersion.ScanWithBrowser.Highest)
                                        {
                                            FunctionVersion.ScanWithBrowser.Highest = dScanWithBrowser;
                                        }
                                    }
                                    catch
                                    {
                                    }
                                }
                                else if (info.FunctionName == "PullPrint with Browser")
                                {
                                    try
                                    {
                                        decimal dPullPrintWithBrowser = Math.Round(
                                          decimal.Parse(
                                           info.FunctionVersion.Major.ToString()
                                          + "."
                                          + info.FunctionVersion.Minor.ToString(),
                                         CultureInfo.InvariantCulture),
                                        2);

                                        if (FunctionVersion.PullPrintWithBrowser.List.Count == 0)
                                        {
                                            FunctionVersion.PullPrintWithBrowser.Highest = dPullPrintWithBrowser;
                                        }

                                        if (!FunctionVersion.PullPrintWithBrowser.List.Contains(dPullPrintWithBrowser))
                                        {
                                            FunctionVersion.PullPrintWithBrowser.List.Add(dPullPrintWithBrowser);
                                        }

                                        if (dPullPrintWithBrowser > FunctionVersion.PullPrintWithBrowser.Highest)
                                        {
                                            FunctionVersion.PullPrintWithBrowser.Highest = dPullPrintWithBrowser;
                                        }
                                    }
                                    catch
                                    {
                                    }
                                }
                                else if (info.FunctionName == "Authentication with Browser")
                                {
                                    try
                                    {
                                        decimal dAuthWithBrowser = Math.Round(
                                          decimal.Parse(
                                           info.FunctionVersion.Major.ToString()
                                          + "."
                                          + info.FunctionVersion.Minor.ToString(),
                                         CultureInfo.InvariantCulture),
                                        2);

                                        if (FunctionVersion.AuthenticationWithBrowser.List.Count == 0)
                                        {
                                            FunctionVersion.AuthenticationWithBrowser.Highest = dAuthWithBrowser;
                                        }

                                        if (!FunctionVersion.AuthenticationWithBrowser.List.Contains(dAuthWithBrowser))
                                        {
                                            FunctionVersion.AuthenticationWithBrowser.List.Add(dAuthWithBrowser);
                                        }

                                        if (dAuthWithBrowser > FunctionVersion.AuthenticationWithBrowser.Highest)
                                        {
                                            FunctionVersion.AuthenticationWithBrowser.Highest = dAuthWithBrowser;
                                        }
                                    }
                                    catch
                                    {
                                    }
                                }
                                else if (info.FunctionName == "Browser Launcher")
                                {
                                    try
                                    {
                                        decimal dBrowserLauncher = Math.Round(
                                          decimal.Parse(
                                           info.FunctionVersion.Major.ToString()
                                          + "."
                                          + info.FunctionVersion.Minor.ToString(),
                                         CultureInfo.InvariantCulture),
                                        2);

                                        if (FunctionVersion.BrowserLauncher.List.Count == 0)
                                        {
                                            FunctionVersion.BrowserLauncher.Highest = dBrowserLauncher;
                                        }

                                        if (!FunctionVersion.BrowserLauncher.List.Contains(dBrowserLauncher))
                                        {
                                            FunctionVersion.BrowserLauncher.List.Add(dBrowserLauncher);
                                        }

                                        if (dBrowserLauncher > FunctionVersion.BrowserLauncher.Highest)
                                        {
                                            FunctionVersion.BrowserLauncher.Highest = dBrowserLauncher;
                                        }
                                    }
                                    catch
                                    {
                                    }
                                }
                                else if (info.FunctionName == "ScreenSaver")
                                {
                                    try
                                    {
                                        decimal dScreenSaver = Math.Round(
                                          decimal.Parse(
                                           info.FunctionVersion.Major.ToString()
                                          + "."
                                          + info.FunctionVersion.Minor.ToString(),
                                         CultureInfo.InvariantCulture),
                                        2);

                                        if (FunctionVersion.ScreenSaver.List.Count == 0)
                                        {
                                            FunctionVersion.ScreenSaver.Highest = dScreenSaver;
                                        }

                                        if (!FunctionVersion.ScreenSaver.List.Contains(dScreenSaver))
                                        {
                                            FunctionVersion.ScreenSaver.List.Add(dScreenSaver);
                                        }

                                        if (dScreenSaver > FunctionVersion.ScreenSaver.Highest)
                                        {
                                            FunctionVersion.ScreenSaver.Highest = dScreenSaver;
                                        }
                                    }
                                    catch
                                    {
                                    }
                                }
                                else if(info.FunctionName == "JobManegement")
                                {
                                    // The name compared here is matched exactly as written in the
                                    // string and fills the JobManagement record.
                                    try
                                    {
                                        decimal dJobManagement= Math.Round(
                                          decimal.Parse(
                                           info.FunctionVersion.Major.ToString()
                                          + "."
                                          + info.FunctionVersion.Minor.ToString(),
                                         CultureInfo.InvariantCulture),
                                        2);

                                        if (FunctionVersion.JobManagement.List.Count == 0)
                                        {
                                            FunctionVersion.JobManagement.Highest = dJobManagement;
                                        }

                                        if (!FunctionVersion.JobManagement.List.Contains(dJobManagement))
                                        {
                                            FunctionVersion.JobManagement.List.Add(dJobManagement);
                                        }

                                        if (dJobManagement > FunctionVersion.JobManagement.Highest)
                                        {
                                            FunctionVersion.JobManagement.Highest = dJobManagement;
                                        }
                                    }
                                    catch
                                    {
                                    }
                                }
                                else if (info.FunctionName == "BrowserGeneral")
                                {
                                    // The reported name BrowserGeneral fills the GeneralBrowser
                                    // record.
                                    try
                                    {
                                        decimal BrowserGeneral = Math.Round(
                                          decimal.Parse(
                                           info.FunctionVersion.Major.ToString()
                                          + "."
                                          + info.FunctionVersion.Minor.ToString(),
                                         CultureInfo.InvariantCulture),
                                        2);

                                        if (FunctionVersion.GeneralBrowser.List.Count == 0)
                                        {
                                            FunctionVersion.GeneralBrowser.Highest = BrowserGeneral;
                                        }

                                        if (!FunctionVersion.GeneralBrowser.List.Contains(BrowserGeneral))
                                        {
                                            FunctionVersion.GeneralBrowser.List.Add(BrowserGeneral);
                                        }

                                        if (BrowserGeneral > FunctionVersion.GeneralBrowser.Highest)
                                        {
                                            FunctionVersion.GeneralBrowser.Highest = BrowserGeneral;
                                        }
                                    }
                                    catch
                                    {
                                    }
                                }
                                else if (info.FunctionName == "Link")
                                {
                                    // Link entries go to the Link record under the same rules.
                                    try
                                    {
                                        decimal ViewLink = Math.Round(
                                          decimal.Parse(
                                           info.FunctionVersion.Major.ToString()
                                          + "."
                                          + info.FunctionVersion.Minor.ToString(),
                                         CultureInfo.InvariantCulture),
                                        2);

                                        if (FunctionVersion.Link.List.Count == 0)
                                        {
                                            FunctionVersion.Link.Highest = ViewLink;
                                        }

                                        if (!FunctionVersion.Link.List.Contains(ViewLink))
                                        {
                                            FunctionVersion.Link.List.Add(ViewLink);
                                        }

                                        if (ViewLink > FunctionVersion.Link.Highest)
                                        {
                                            FunctionVersion.Link.Highest = ViewLink;
                                        }
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                        }
                    }

                    //Get system setup FV by higher OPEn API Version.
                    MainControlManager mainManager = new MainControlManager(this.Address);
                    // In this type position, FunctionVersion names the SDK type from the using
                    // alias; FunctionVersion.Setup just below is this object's FV field.
                    FunctionVersion funcVer = new FunctionVersion();
                    // The first candidate is Highest split by GetMajor/GetMinor, so 2.05 is sent
                    // as major "2" and minor "5".
                    funcVer.Major = FunctionVersion.Setup.Major.ToString();
                    funcVer.Minor = FunctionVersion.Setup.Minor.ToString();
                    funcVer.Special = string.Empty;
                    // ApplicationType "6" and an empty Special stay the same for every check in
                    // this method.
                    funcVer.ApplicationType = "6";
                    // If the SDK accepts the current Highest, nothing changes. Otherwise the
                    // listed Setup versions are tried from lowest to highest.
                    if (!mainManager.IsSupportedFunctionVersion(funcVer))
                    {
                        // The sort reorders the stored list for good. Each supported version then
                        // overwrites Highest, so the largest accepted one wins. For example, with
                        // [3.1, 2.0, 2.5] where only 2.0 and 2.5 are accepted, Highest ends at
                        // 2.5. If none is accepted, Highest keeps its value.
                        FunctionVersion.Setup.List.Sort();
                        foreach (decimal setupv in FunctionVersion.Setup.List)
                        {
                            // ToString uses the current culture, so the split uses m_Separator
                            // rather than ".". Values parsed above from "major.minor" keep at
                            // least one fractional digit, so a separator is present.
                            string strSetupv = setupv.ToString();
                            funcVer.Major = strSetupv.Substring(0, strSetupv.IndexOf(m_Separator));
                            // The minor is sent as the raw text after the separator, zeros
                            // included: 2.05 sends "05" here, where the first check sent "5".
                            funcVer.Minor = strSetupv.Substring(strSetupv.IndexOf(m_Separator) + 1);
                            if (mainManager.IsSupportedFunctionVersion(funcVer))
                            {
                                FunctionVersion.Setup.Highest = setupv;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the message is printed and the exception is not rethrown. A failure part
                // way through therefore keeps whatever was already assigned; for example, if the
                // UDN step throws, Port, SSL and Model are already set.
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Pick up major from the value example:1.09 pick up 1
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        static int GetMajor(decimal val)
        {
            // The text form uses the current culture, so the shared separator is turned into "."
            // to make the split below work under cultures that write 1,09. With "." as the
            // separator, the Replace is skipped.
            string Value = val.ToString();

            if (Value.Contains(m_Separator))
            {
                Value = Value.Replace(m_Separator, ".");
            }

            string major;

            // Everything before the first "." is the major.
            if (Value.Contains("."))
            {
                major = Value.Substring(0, Value.IndexOf("."));
            }
            else
            {
                // A value with no fractional digits, such as 3, is taken whole as the major.
                major = Value;
            }

            return int.Parse(major);
        }

        /// <summary>
        /// Returns the digits after the separator read as an integer, so zeros matter: 1.09 gives
        /// 9, 1.10 gives 10, 1.1 gives 1, and a whole number gives 0. It relies on m_Separator
        /// being set, just as GetMajor does.
        /// </summary>
        static int GetMinor(decimal val)
        {
            string Value = val.ToString();

            if (Value.Contains(m_Separator))
            {
                Value = Value.Replace(m_Separator, ".");
            }

            string minor;

            if (Value.Contains("."))
            {
                minor = Value.Substring(Value.IndexOf(".") + 1);
            }
            else
            {
                // A whole number has no fractional part, so its minor is 0.
                minor = "0";
            }

            return int.Parse(minor);
        }

        /// <summary>
        /// Function Version
        /// </summary>
        public class FV
        {
            /// <summary>
            /// One function's versions: List holds each distinct value reported, and Highest holds
            /// the one chosen for use.
            /// </summary>
            public class FuncVer
            {
                public FuncVer()
                {
                    // QueryMFP seeds Highest when List is empty and does not look at the 0.0, so a
                    // first report below 0.0 would still replace it.
                    Highest = 0.0m;
                    List = new List<decimal>();
                }

                public decimal Highest;
                /// <summary>
                /// Both are recomputed from Highest on every read, so they change whenever Highest
                /// does.
                /// </summary>
                public int Major { get { return MFPConfig.GetMajor(Highest); } }
                public int Minor { get { return MFPConfig.GetMinor(Highest); } }

                /// <summary>
                /// function version list.
                /// </summary>
                public List<decimal> List;
            }

            /// <summary>
            /// Each FV gets its own fresh records, one per function family that QueryMFP
            /// recognises; the FuncVer objects AppConfig creates are separate from these.
            /// </summary>
            public FuncVer Setup = new FuncVer();
            public FuncVer PullPrint = new FuncVer();
            public FuncVer Scan = new FuncVer();
            public FuncVer Authentication = new FuncVer();
            public FuncVer OtherA = new FuncVer();
            public FuncVer ScreenSaver = new FuncVer();
            public FuncVer BrowserLauncher = new FuncVer();
            public FuncVer AuthenticationWithBrowser = new FuncVer();
            public FuncVer ScanWithBrowser = new FuncVer();
            public FuncVer PullPrintWithBrowser = new FuncVer();
            public FuncVer JobManagement = new FuncVer();
            public FuncVer GeneralBrowser = new FuncVer();
            public FuncVer Link = new FuncVer();
        }
    }
}
