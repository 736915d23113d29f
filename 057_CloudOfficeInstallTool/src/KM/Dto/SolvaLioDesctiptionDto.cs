/*
 * Describes a printer's identity, network settings and per-function versions, plus the address,
 * password, server and port used for uninstalling. FV keeps one FuncVer per function, and each
 * FuncVer holds a highest decimal version and a list of versions. FuncVer splits its highest
 * version into integer major and minor parts. It does this by formatting the decimal as text in
 * the current culture, normalising the decimal separator to a dot and parsing each side of it.
 */
using System;
using System.Collections.Generic;

namespace CloudOfficeInstallTool.KM.Dto
{



    public class SolvaLioDeviceDescriptionDto
    {
        /// <summary>
        /// SSL support state
        /// </summary>
        public bool SSL { get; set; }

        /// <summary>
        /// Port
        /// </summary>
        public int Port { get; set; }

        /// <summary>
        /// Model name
        /// </summary>
        public string Model { get; set; }

        /// <summary>
        /// Model to appear on the printer
        /// </summary>
        public string DisplayModel { get; set; }

        /// <summary>
        /// Mac address
        /// </summary>
        public string MACAddress { get; set; }

        /// <summary>
        /// Ip address
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// Information on equipment version
        /// </summary>
        public FV FunctionVersion { get; set; }

        /// <summary>
        /// Serial Number
        /// </summary>
        public string PrinterSn { get; set; }

    }


    /// <summary>
    /// Equipment version information
    /// </summary>
    public class FV
    {
        /// <summary>
        /// This is captured once from the culture current when FV is first used, and it is matched
        /// against the output of decimal.ToString, which formats with the current culture.
        /// </summary>
        private static string m_Separator = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;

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

        /// <summary>
        /// Each FuncVer instance is separate, so setting the highest version for one function
        /// leaves the others at 0.0.
        /// </summary>
        public class FuncVer
        {
            /// <summary>
            /// Highest starts at 0.0, and both Major and Minor derive from it. List is kept
            /// separately, and neither property consults it.
            /// </summary>
            public decimal Highest;
            public List<decimal> List;

            public int Major
            {
                get
                {
                    return GetMajor(Highest);
                }
            }

            public int Minor
            {
                get
                {
                    return GetMinor(Highest);
                }
            }

            public FuncVer()
            {
                Highest = 0.0M;
                List = new List<decimal>();
            }
        }




        /// <summary>
        /// Count the top number
        /// </summary>
        private static int GetMajor(Decimal val)
        {
            // Takes the digits before the separator. For example, 12.5 gives 12, a whole value
            // such as 4 gives 4, and -1.5 gives -1.
            string temp_str = val.ToString();
            if (temp_str.Contains(m_Separator))
            {
                temp_str = temp_str.Replace(m_Separator, ".");
            }
            string num_str;
            if (temp_str.Contains("."))
            {
                num_str = temp_str.Substring(0, temp_str.IndexOf("."));
            }
            else
            {
                num_str = temp_str;
            }
            return int.Parse(num_str);
        }

        /// <summary>
        /// Calculate the lower bits
        /// </summary>
        private static int GetMinor(Decimal val)
        {
            // Takes the digits after the separator as a whole number, so decimal scale matters:
            // 3.1 gives 1 but 3.10 gives 10. A value with no fractional digits, such as 4, gives
            // 0.
            string temp_str = val.ToString();
            if (temp_str.Contains(m_Separator))
            {
                temp_str = temp_str.Replace(m_Separator, ".");
            }
            string num_str;
            if (temp_str.Contains("."))
            {
                num_str = temp_str.Substring(temp_str.IndexOf(".") + 1);
            }
            else
            {
                num_str = "0";
            }


            return int.Parse(num_str);
        }
    }


    public class UninstallDto
    {
        /// <summary>
        /// Ip address
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// Administrator password
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// Print server address
        /// </summary>
        public string ApiServer { get; set; }

        /// <summary>
        /// API Port number
        /// </summary>
        public int ApiPort { get; set; }
    }
}
