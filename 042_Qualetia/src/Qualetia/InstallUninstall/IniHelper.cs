/*
 * Reads and writes single string values in an INI file through the Win32 private-profile functions
 * in kernel32. The file path falls back to Install.ini in the application base directory until a
 * path is assigned. Both public wrappers catch exceptions, so callers get false from a write or an
 * empty string from a read instead of an exception. The section name defaults to PrinterInfo1 when
 * the caller gives none.
 */
using System;
using System.Text;
using System.Management;
using System.Net.NetworkInformation;
using System.ServiceProcess;
using System.Net.Sockets;


namespace Qualetia.InstallUninstall
{
    /// <summary>
    /// 读写Ini文件帮助类
    /// </summary>
    public class IniHelper
    {
        /// <summary>
        /// Ini文件路径
        /// </summary>
        private static string _inifilePath = null;

        /// <summary>
        /// The default path is rebuilt on every read rather than stored, so assigning null later
        /// brings back Install.ini in the base directory.
        /// </summary>
        public static string inifilePath
        {
            get { if (_inifilePath == null)
                {
                    string sAssemblePath = System.AppDomain.CurrentDomain.BaseDirectory;
                    string sInifilepath = sAssemblePath + "Install.ini";
                    return sInifilepath;
                }
            
        
            else
                    return _inifilePath; }
            set { _inifilePath = value; }
        }

        /// <summary>
        /// Copies the value of keyName in section appName into outString, truncated to fit outSize
        /// characters including the terminator, and copies defaultName when the section or key is
        /// absent.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32.dll", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern int GetPrivateProfileStringW([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]string appName,
                                                         [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]string keyName,
                                                         [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]string defaultName,
                                                         [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]StringBuilder outString,
                                                         int outSize,
                                                         [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]string filePath);
        /// <summary>
        /// Writes lpString under lpKeyName in section lpAppName of lpFileName, and returns false
        /// when the write fails.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32.dll", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern bool WritePrivateProfileStringW([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]string lpAppName,
                                                     [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]string lpKeyName,
                                                     [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]string lpString,
                                                     [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]string lpFileName);

        /// <summary>
        /// 写Ini文件
        /// </summary>
        /// <param name="key">键</param>
        /// <param name="value">值</param>  
        /// <param name="sectionName">INI文件节点</param>
        /// <returns></returns>
        public static bool SetIniKeyString(string key, string value, string sectionName = "PrinterInfo1")
        {
            // The result comes only from the Win32 return value. An exception from the call, such
            // as a marshaling failure, is reported as false.
            bool isSucceed = false;
            try
            {
                isSucceed = WritePrivateProfileStringW(sectionName, key, value, inifilePath);
            }
            catch (Exception)
            {
                isSucceed = false;
            }
            return isSucceed;
        }

        /// <summary>
        /// 读Ini文件
        /// </summary>
        /// <param name="key">键</param>
        /// <param name="sectionName">INI文件节点</param>
        /// <returns></returns>
        public static string GetIniKeyString(string key, string sectionName = "PrinterInfo1")
        {
            string ret = "";
            try
            {
                // The buffer holds 500 characters, so a longer value comes back truncated to 499
                // characters plus the terminator.
                StringBuilder outString = new StringBuilder(500);
                // The return count is ignored. Because the default is an empty string, a missing
                // key and a key with an empty value give the same result.
                GetPrivateProfileStringW(sectionName, key, "", outString, 500, inifilePath);
                string strTemp = outString.ToString();
                if (string.IsNullOrEmpty(strTemp))
                {
                    ret = "";
                }
                else
                    ret = strTemp;
            }
            catch (Exception)
            {
                ret = "";
            }
            return ret;
        }

    }
	 /// <summary>
	 /// Both fields are static, so every caller in the process sees one shared pair of values.
	 /// </summary>
	 internal class KmCmnInfo
    {
        public static uint dwParam01;
        public static uint dwParam02;

    }
}
