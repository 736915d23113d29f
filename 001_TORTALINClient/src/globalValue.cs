/*
 * Holds the client's process-wide print-job state in public static fields and offers helpers that
 * read or report it. Only ipList and Language are filled from configuration when the class is
 * first used; the rest keep their defaults until other code assigns them, so all callers share and
 * can overwrite the same values. The registry helpers store the driver name they find in
 * ClientPrinterDrive as a side effect. The log dumps read printTicket, printJobInfo and the path
 * fields, so those must be set before the dumps run. Other helpers show a warning dialog, convert
 * amounts to hundredths, trim text by byte width, find the local MAC and IP, and start or stop a
 * separate Waitting process.
 */
using System;
using System.Collections.Generic;
using System.Data;
using TORTALIN.Common;
using Microsoft.Win32;
using System.IO;
using System.Security.AccessControl;
using GalbeNex.DriveServer.ViewModels;
using GARVAREN.Printing;
using System.Printing;
using System.Diagnostics;
using System.Windows.Forms;

namespace TORTALIN.Client
{
    public static class globalValue
    {
        /// <summary>
        /// 弹出窗口错误信息
        /// </summary>
        public static string Warn_Msg = null;
        /// <summary>
        /// 是否是打印日志标记
        /// </summary>
        public static string isLog = "true";
        /// <summary>
        /// 是否继续打印
        /// </summary>
        public static bool continutePrint = false;
        public static PrintTicket printTicket = null;//获取打印设置属性
        public static PrintSystemJobInfo printJobInfo = null;//获取打印任务信息
        public static int totalPageCount = 0;//作业总页数
        /// <summary>
        /// Evaluated once when the class is first used: the communication/serverip setting is split
        /// on '+', so two '+'-joined entries give a two-element array.
        /// </summary>
        public static string[] ipList = ConfigHelper.getConfigValue("communication", "serverip").Split('+');
        public static string PrintServerIP = null;
        public static int PrintServerPort = 0;
        public static int DomainID = 0;
        public static string PrintftpPwd = "";

        public static List<ServiceInformationModel> ServerList = null;
        //打印机驱动国内外品牌
        public static PrinterBrand PrinterBrand = PrinterBrand.unknow;
        /// <summary>
        /// Starts as Fail, so the status reads as failed until some code sets it.
        /// </summary>
        public static ResultStatus Status = ResultStatus.Fail;
        public static string Error = null;
        public static int AuthMethod = 0;
        public static int SecretPrint = 0;
        public static int KeyWordFilter = 0;
        public static string ResultLevel = "8";
        public static string SendPrintResultMsg = "打印提交成功.";
        public static int SendPrintResultSucess = 1;
        //文档类型
        public static int DocumentType = 0;
        //文档名称
        public static string raw_path = null;

        //等待界面关键信息
        public static string TxtFilePath = null;
        public static string TxtFilePathCopy = null;
        public static string PrintFilePath = null;
        public static string print_document = "";
        public static int IsWatermark = 0;
        public static string UserName = null;
        public static int isSwipingCard = 0;
        public static string cost = null;
        public static JobType Job_Type = JobType.unknow;
        public static int UserID = 0;
        public static int Output_Type = 1;//输出模式 1：黑白，2：彩色
        /// <summary>
        /// 单据编码
        /// </summary>
        public static string Doc_NO = "";
        public static string Port = null;
        public static List<string> IPList = null;
        public static int ServiceID = 0;
        public static int Quota=0;
        public static int IsAmount = 0;//注册机
        public static int Charge = 0;//计费模块
        public static int Project = 0;//项目模式//审批
        public static int isFullTextSearch = 0;
        public static int isKeyWordFilter = 0;
        public static int ProjectID = 0;//项目号
        public static string PrinterName = "";
        public static string ClientPrinterDrive = "";
        public static int PrinterID = 0;//打印机Id
        public static string PrinterServName = "";
        public static decimal Amount = 0;
        public static decimal Price = 0;
        public static int PrintAuth = 0;
        public static int PrintApproval = 0;
        public static bool IsApplyText = false;
        public static int ApprovalPeopleID = 0;
        public static string ApprovalReasons = null;
        public static KeywordStrategyViewModel KeywordStrategy;
        public static string APP_Path = null;
        public static string Language = ConfigHelper.getConfigValue("setup", "language");




        /// <summary>
        /// 弹出窗口并记录日志
        /// </summary>
        /// <param name="msg"></param>
        public static void theWarnbox(string msg)
        {

            // Logging comes before the share-mode check, so every message reaches the log even
            // when no window is shown.
            globalValue.thisPathLog("theWarnbox：" + msg.ToString());


            // In share mode the method returns here, leaving Warn_Msg unchanged and showing no
            // dialog.
            if (ConfigHelper.getConfigValue("setup", "isShareMode") == "1")
                return;

            // Warn_Msg is set before the window is built, and ShowDialog blocks the caller until
            // the window closes.
            globalValue.Warn_Msg = msg;
            theWarnBox theWarnBox = new theWarnBox();
            theWarnBox.ShowDialog();
        }

        //转换单位
        public static int ChangeType(string OrderCost)
        {
            // Converts a decimal amount string into whole hundredths: "12.5" parses to 12.5,
            // becomes "1250" and returns 1250. Null or empty input returns 0. The product is
            // turned back into text and read with int.Parse, so input such as "1.234", which gives
            // a fractional string, throws FormatException, and this method does not catch it.
            int LOrderCost = 0;
            if (!string.IsNullOrEmpty(OrderCost))
            {
                double ddd = double.Parse(OrderCost);
                OrderCost = (ddd * 100).ToString();
                LOrderCost = int.Parse(OrderCost);

            }
            return LOrderCost;

        }
        /// <summary>
        /// 日志记录
        /// </summary>
        /// <param name="msg"></param>
        public static void thisPathLog(string msg)
        {

            LogHelper.thisPathLog(msg);

        }

        //获取驱动名称
        public static void getDriverName(string sPrinterName)
        {
            try
            {

                //获取驱动名称
                    string path = "SYSTEM\\CurrentControlSet\\Control\\Print\\Printers\\" + sPrinterName;
                    // Opens the printer's key under HKLM read-only. If the printer has no such
                    // key, OpenSubKey returns null, the next line throws, and the catch logs it
                    // while ClientPrinterDrive keeps its earlier value.
                    RegistryKey parent_key = Registry.LocalMachine.OpenSubKey(path, RegistryKeyPermissionCheck.ReadSubTree, RegistryRights.QueryValues);
                    // The result is not returned; callers read it from ClientPrinterDrive.
                    ClientPrinterDrive = parent_key.GetValue("Printer Driver").ToString();
                // Only an empty registry value lands here, because a missing value throws on
                // ToString first and goes to the catch.
                if (string.IsNullOrEmpty(ClientPrinterDrive))
                {
                    thisPathLog("无法获取DriverName:" + ClientPrinterDrive);

                }
            }
            catch (Exception e)
            {
                thisPathLog("getDriverName出错:"+e.Message);
            }

            return;
        }

        public static bool isMonoDriver(string sPrinterName)
        {
            try
            {
             
                    //获取驱动名称
                    string path = "SYSTEM\\CurrentControlSet\\Control\\Print\\Printers\\" + sPrinterName;
                    RegistryKey parent_key = Registry.LocalMachine.OpenSubKey(path, RegistryKeyPermissionCheck.ReadSubTree, RegistryRights.QueryValues);
                    // Overwrites ClientPrinterDrive as a side effect, just as getDriverName does.
                    ClientPrinterDrive = parent_key.GetValue("Printer Driver").ToString();

                    //获取单色驱动列表
                    string[] list = ConfigHelper.getConfigValue("cache", "MonoPrinterList").Split('+');
                    // First test: the driver name is matched exactly and case-sensitively against
                    // the '+'-separated MonoPrinterList setting, and a match ends the check as
                    // monochrome.
                    foreach (string str1 in list)
                    {
                        if (str1 == ClientPrinterDrive)
                        {
                            return true;
                        }
                    }
                    // Second test, reached only when the name is not listed: reads the binary
                    // printColor value from the printer's DsDriver subkey.
                    path = "SYSTEM\\CurrentControlSet\\Control\\Print\\Printers\\" + sPrinterName + "\\DsDriver";
                    RegistryKey sub_key = Registry.LocalMachine.OpenSubKey(path, RegistryKeyPermissionCheck.ReadSubTree, RegistryRights.QueryValues);


                    byte[] val2 = (byte[])sub_key.GetValue("printColor");
                    // Only the first byte decides: any non-zero value means colour and returns
                    // false, and zero returns true.
                    int val3 = Convert.ToInt32(val2[0]);
                    sub_key.Close();
                    parent_key.Close();
                    if (val3 > 0)
                    {

                        return false;
                    }
                    else
                    {
                        return true;
                    }

            }
            catch (Exception e)
            {
                globalValue.thisPathLog("判断打印机是否为黑白打印机出错:"+e.Message);
                // Any failure, such as a missing DsDriver key or a printColor value that is not a
                // byte array, is logged and treated as monochrome.
                return true;
            }
            

        }
        /// <summary>
        /// Stores the printer name and job id in LogHelper's static PrinterName and JobID fields.
        /// </summary>
        public static void setLogsetting(string pn, int jid)
        {
            //记录日志
            LogHelper.PrinterName = pn;
            LogHelper.JobID = jid;

        }

        public static void writeFileinfo2log()
        {
            try
            {
                // If any of the three paths is null or its file does not exist, FileInfo throws
                // and the empty catch drops the whole entry, so nothing is logged.
                thisPathLog(Environment.NewLine + "文件信息：--------------------------------" + Environment.NewLine
              + "raw:" + raw_path + "(" + new FileInfo(raw_path).Length.ToString() + "bytes)" + Environment.NewLine
              + "txt: " + TxtFilePath + "(" + new FileInfo(TxtFilePath).Length.ToString() + "bytes)" + Environment.NewLine
              + "job: " + PrintFilePath + "(" + new FileInfo(PrintFilePath).Length.ToString() + "bytes)" + Environment.NewLine
              + "------------------------------------------ ");

            }
            catch//文件未生成
            {

            }

        }

        public static void writeServerinfo2log()
        {
            thisPathLog("服务端配置信息：------------------------" + Environment.NewLine
              + "水印   :" + IsWatermark.ToString() + Environment.NewLine
              + "刷卡   : " + isSwipingCard.ToString() + Environment.NewLine
              + "关键字  : " + KeyWordFilter.ToString() + Environment.NewLine
              + "机密   : " + SecretPrint.ToString() + Environment.NewLine
              + "限额   : " + Quota.ToString() + Environment.NewLine
              + "限量   : " + IsAmount.ToString() + Environment.NewLine
              + "审批   :" + PrintApproval.ToString() + Environment.NewLine
              + "项目   :" + Project.ToString() + Environment.NewLine
              + "------------------------------------------ ");

        }

        public static void writeBaseJobinfo2log()
        {
            // Has no try block: printTicket, printJobInfo and every string field it calls ToString
            // on must be non-null, or the exception reaches the caller. The values describe
            // whichever job last set the shared fields.
            thisPathLog("作业基本信息：------------------------" + Environment.NewLine
              + "文档名称:" + print_document.ToString() + Environment.NewLine
              + "份数    : " + printTicket.CopyCount.ToString() + Environment.NewLine
              + "颜色    : " + printTicket.OutputColor.ToString() + Environment.NewLine
              + "纸张    : id=" + printTicket.PagesPerSheet.ToString() + " name=" + printTicket.PageMediaSize.ToString() + Environment.NewLine
              + "横纵    : " + printTicket.PageOrientation.ToString() + Environment.NewLine
              + "单双面  : " + printTicket.Duplexing.ToString() + Environment.NewLine
              + "总页数  :" + printJobInfo.NumberOfPages.ToString() + Environment.NewLine
              + "已打页数:" + printJobInfo.NumberOfPagesPrinted.ToString() + Environment.NewLine
              + "打印机  :" + PrinterName.ToString() + Environment.NewLine
              + "驱动名  :" + ClientPrinterDrive.ToString() + Environment.NewLine
              + "提交者  :" + printJobInfo.Submitter.ToString() + Environment.NewLine
              + "JOBID   :" + printJobInfo.JobIdentifier.ToString() + Environment.NewLine
              + "域信息  :" + Environment.UserDomainName + Environment.NewLine
              + "jobType :" + Job_Type.ToString() + Environment.NewLine
              + "品牌    :" + PrinterBrand.ToString() + Environment.NewLine
              + "------------------------------------------ ");

        }
        public static void writeUserinfo2log()
        {
            thisPathLog("交互信息信息：------------------------" + Environment.NewLine
              + "UserID  :" + UserID.ToString() + Environment.NewLine
              + "打印权限:" + PrintAuth.ToString() + Environment.NewLine
              + "输出mode :" + Output_Type.ToString() + Environment.NewLine
              + "域ID    :" + DomainID.ToString() + Environment.NewLine
              + "项目id  :" + ProjectID.ToString() + Environment.NewLine
              + "DocNo  :" + Doc_NO.ToString() + Environment.NewLine
              + "------------------------------------------ ");

        }


        public static string getLocalMac()
        {
            string mac = null;
            // Queries WMI for every network adapter configuration. It returns the MAC of the first
            // adapter, in enumeration order, whose IPEnabled is True, and returns null when none
            // qualifies.
            System.Management.ManagementObjectSearcher query = new System.Management.ManagementObjectSearcher("SELECT * FROM Win32_NetworkAdapterConfiguration");
            System.Management.ManagementObjectCollection queryCollection = query.Get();
            foreach (System.Management.ManagementObject mo in queryCollection)
            {
                if (mo["IPEnabled"].ToString() == "True")
                {
                    mac = mo["MacAddress"].ToString();
                    thisPathLog("获取MAC地址成功");
                    break;
                }
            }
            return mac;
        }
        public static string GetLocalIP()
        {

            try
            {
                string LocalIP = null;
                string hostName = IP.Split(':')[0];
                int port = int.Parse(IP.Split(':')[1]);
                // An IPv4 TCP connection to the server lets the OS pick the local interface that
                // routes there. That interface's address, taken before the ':' of the local
                // endpoint, is the result.
                System.Net.Sockets.Socket ss = new System.Net.Sockets.Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);
                ss.Connect(hostName, port);
                LocalIP = ss.LocalEndPoint.ToString().Split(':')[0];
                return LocalIP;
            }
            catch (Exception ex)
            {
                // Any failure is logged and yields null, including an unset IP, a missing colon, a
                // non-numeric port or an unreachable server.
                thisPathLog("获取IP地址出错：" + ex.Message.ToString());
                return null;
            }
        }
        //获取打印机地址
        public static string P_Name = null;
        /// <summary>
        /// Expected in "host:port" form, because GetLocalIP splits it on ':' into host and port.
        /// </summary>
        public static string IP = null;
        public static string Str_Convert(string temp, int len)
        {
            // Length is counted in bytes under Encoding.Default, not in characters. With len 20, a
            // 30-byte string is cut by GetLS to about 15 units plus "...", five below len, which
            // leaves room for the three-character suffix. Text within len bytes is returned as is.
            int iLen = System.Text.Encoding.Default.GetByteCount(temp);

            if (iLen > len)
            {
                temp = GetLS(temp, len - 5);
                return temp;
            }
            else
            {
                return temp;
            }
        }
        /// <summary>
        /// 判断字符串长度
        /// </summary>
        /// <param name="orgStr">字符串</param>
        /// <param name="len">控制的长度</param>
        /// <returns></returns>
        public static string GetLS(string orgStr, int len)
        {
            int byteNum = System.Text.Encoding.Default.GetByteCount(orgStr);
            int strNum = orgStr.Length;
            // Below len bytes the text comes back unchanged with no suffix; at exactly len or more
            // it is rebuilt and "..." is appended.
            if (byteNum < len) return orgStr;
            string buff = "";
            // j counts width: one unit per single-byte character and two per multi-byte one. With
            // len 4 and "ab中文", a and b bring j to 2, 中 adds two more, and the loop stops at 4,
            // giving "ab中...".
            for (int i = 0, j = 0; j < len; i++, j++)
            {
                int currByteNum = System.Text.Encoding.Default.GetBytes(orgStr[i].ToString()).Length;
                buff += orgStr[i];
                // A multi-byte character counts as two whatever its real byte count, so the kept
                // width can reach len + 1 when such a character comes last.
                if (currByteNum > 1) j++;
            }
            return buff + "...";
        }

        public static bool Onstart()
        {
            try
            {
                bool EnableCount = false;//初始化不存在
                System.Diagnostics.Process[] MyProcesses;
                MyProcesses = System.Diagnostics.Process.GetProcesses();
                foreach (System.Diagnostics.Process instance in MyProcesses)
                {
                    // The non-short-circuit | compares all three name forms for each process, and
                    // any match marks the waiting window as already running.
                    if (instance.ProcessName.ToString() == "Waitting.exe" | instance.ProcessName.ToString() == "Waitting.exe *32" | instance.ProcessName.ToString() == "Waitting")
                    {
                        EnableCount = true;//实例已存在
                    }
                }
                if (EnableCount == false)
                {
                    // Starts Waitting.exe from the application's base directory only when no match
                    // was found, so this call launches at most one copy.
                    string filename = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Waitting.exe");
                    Process.Start(filename);

                    return true;
                }
                // Returns true both after a launch and when one was already running; it returns
                // false only when the scan or the start throws.
                return true;
            }
            catch (Exception e)
            {
                thisPathLog("启动等待界面失败：" + e.Message.ToString());
                return false;
            }
        }
        public static bool Onstop()
        {
            try
            {
                System.Diagnostics.Process[] MyProcesses;
                MyProcesses = System.Diagnostics.Process.GetProcesses();
                foreach (System.Diagnostics.Process instance in MyProcesses)
                {

                    if (instance.ProcessName.ToString() == "Waitting.exe" | instance.ProcessName.ToString() == "Waitting.exe *32" | instance.ProcessName.ToString() == "Waitting")
                    {
                        thisPathLog("关闭等待界面");
                        // Kills only the first matching process and stops scanning. True is
                        // returned even when no match was found.
                        instance.Kill();
                        break;
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                thisPathLog("关闭等待界面失败：" + e.Message.ToString());
                return false;
            }
        }


        private static string GetNumberInt(string str)
        {
            string result = "";
            if (str != null && str != string.Empty)
            {
                // The character class keeps digits, dots and spaces and removes everything else,
                // so "12.5 元" becomes "12.5 " with its space kept. Null or empty input returns an
                // empty string.
                str = System.Text.RegularExpressions.Regex.Replace(str, @"[^\d. \d]", "");          //去掉非数字和小数
                result = str;
            }
            return result;
        }
        /// <summary>
        /// 自动降级策略标记
        /// </summary>
        public static bool isLinux = false;

    }
}
