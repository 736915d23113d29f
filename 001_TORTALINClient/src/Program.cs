/*
 * Processes one spooled print job named on the command line and passes it to a print server. Main
 * parses the spool path, job ID and printer name. It reads the job and its print ticket from the
 * local queue, then settles the job type, brand and color from driver names, config and the head
 * of the spool file. It then finds a reachable business server, logs the user in, and checks
 * permissions, keywords, balance and limits. It renames or converts the spool file by a
 * server-issued document number, uploads it and submits a request. Every stage reads and writes
 * static fields of globalValue, so the stages must run in the order written.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TORTALIN.Common;
using TORTALIN.Client.Views;
using GARVAREN.Printing;
using System.Threading;
using System.Resources;
using System.Globalization;
using System.IO;
using System.Text;
using GARVAREN.Printing.XPS;
using System.Security.Permissions;
using System.Security;
using GalbeNex.DriveServer.ViewModels;
using System.Printing;
using GARVAREN.Printing.Default;


namespace TORTALIN.Client
{
    /// <summary>
    /// Holds the two values that Main and the deletion checks both need; everything else the job
    /// flow shares lives in static fields of globalValue.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Spooler job ID parsed from the command line; timer_close and IsJobDeleted use it with
        /// mPrinterName to look the job up. It stays 0 when the command line has no '=', and then
        /// Main skips all processing.
        /// </summary>
        static int mjobID = 0;
        /// <summary>
        /// Local queue name kept apart from globalValue.PrinterName. The remembered-printer branch
        /// later overwrites that field with a cached printer name, while the deletion checks must
        /// still query the local queue that holds this job.
        /// </summary>
        static string mPrinterName;
        
/// <summary>
/// 应用程序的主入口点。
/// </summary>
[STAThread]
        static void Main()
        {
            // Both calls have to run before any form is created, which is why they come ahead of
            // frmNotify; SetCompatibleTextRenderingDefault throws once a window exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Stores the executable's directory first, before any of the config lookups and forms
            // below run.
            globalValue.APP_Path = AppDomain.CurrentDomain.BaseDirectory;
            // Created outside the try blocks so the finally clause at the end of Main can dispose
            // it on every return path.
            frmNotify fly = new frmNotify();
            try
            {
                // A language setting of "1" selects zh-CN and "2" selects en-US; any other value,
                // including an empty one, falls to zh-Hant. Only the UI culture changes, so
                // resource lookups follow it but number and date formatting keep the thread's
                // CurrentCulture. Any failure is swallowed and the default culture stays.
                if (ConfigHelper.getConfigValue("setup", "language") == "1")
                {
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CN");
                }
                else if (ConfigHelper.getConfigValue("setup", "language") == "2")
                {
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
                }
                else
                {
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-Hant"); 
                }
            }
            catch { }            
            // Wraps the whole job flow. An escaping exception is only logged, and the finally
            // clause still reports the result and removes local files.
            try
            {
                
                    // Without an '=' the process does nothing except run the finally clause,
                    // because every argument comes after that sign.
                    if (Environment.CommandLine.Contains("="))
                    {
                        // Takes everything from the first '=' and splits it on '*', expecting
                        // spool path, job ID and printer name in that order. For a command line
                        // ending in "=job.spl*17*Office" the parts are "=job.spl", "17" and
                        // "Office". Fewer than three parts, or a non-numeric ID, throws into the
                        // outer catch. Parts past the third are ignored.
                        string[] commandline = Environment.CommandLine.Substring(Environment.CommandLine.IndexOf('=')).Split('*');
                        // Substring(1) drops the '=' that the split kept, leaving the bare spool
                        // file path.
                        globalValue.raw_path = commandline[0].Substring(1);
                        globalValue.PrinterName = commandline[2];
                        mjobID = Convert.ToInt32(commandline[1]);
                        mPrinterName = globalValue.PrinterName;
                        // Configured before the first thisPathLog call, using the same printer
                        // name and job ID.
                        globalValue.setLogsetting(commandline[2], mjobID);
                        globalValue.thisPathLog("program begin!");
                        try
                        {
                            // If the user already cancelled the job in the queue, stop before any
                            // server work; this return still runs the finally clause.
                            if (IsJobDeleted())
                            {
                                globalValue.thisPathLog("检测到job被删除，退出程序！");
                                return;
                            }
                            // Fires at once and then every 1000 ms on a thread-pool thread.
                            // timer_close calls Environment.Exit when the job is being deleted.
                            // That ends the process without running Main's finally clause, so no
                            // result is sent and the local files stay.
                            System.Threading.Timer timeDo = new System.Threading.Timer(timer_close, null, 0, 1000);
                        }
                        catch (Exception ex)
                        {
                            globalValue.thisPathLog("启动监控出错：" + ex.Message.ToString());
                        }
                        // True when the IsLinux setting contains "linux" in any letter case. The
                        // flag skips the server configuration, permission, balance, limit and
                        // print-server stages below and switches upload and submit to the _Linux
                        // calls.
                        if (ConfigHelper.getConfigValue("setup", "IsLinux").ToLower().Contains("linux"))
                            globalValue.isLinux = true;
                        else
                            globalValue.isLinux = false;
                        try
                        {
                            // Reads the job from the local spooler. totalPageCount takes the
                            // larger of the two page counts, so a job that reports 0 pages but 5
                            // printed counts as 5. A failure is logged and leaves printJobInfo and
                            // totalPageCount as they were.
                            LocalPrintServer PS = new LocalPrintServer();
                            PrintQueue PQ = PS.GetPrintQueue(globalValue.PrinterName);
                            globalValue.printJobInfo = PrintSystemJobInfo.Get(PQ, mjobID);
                            globalValue.totalPageCount = Math.Max(globalValue.printJobInfo.NumberOfPages,
                                                                  globalValue.printJobInfo.NumberOfPagesPrinted);
                        }
                        catch (Exception ex)
                        {
                            globalValue.thisPathLog("获取system job info 参数出错:" + ex.Message);
                        }
                        try
                        {
                            // Removes every invalid path character from the spooler's job name.
                            StringBuilder sanitizedName = new StringBuilder(globalValue.printJobInfo.Name);
                            foreach (char c in Path.GetInvalidPathChars())
                                sanitizedName.Replace(c.ToString(), string.Empty);
                            globalValue.print_document = sanitizedName.ToString();
                            // GetFileName keeps only the last path segment, so a job named
                            // "C:\Docs\plan.docx" becomes "plan.docx"; this replaces the value
                            // stored on the line above.
                            globalValue.print_document = System.IO.Path.GetFileName(sanitizedName.ToString());
                        }
                        catch (Exception ex)
                        {
                            globalValue.thisPathLog("获取文档名称出错:" + ex.Message);
                        }
                        try
                        {
                            // First print ticket, taken from the spooler for this job and printer;
                            // XPS jobs replace it further down.
                            globalValue.printTicket = JobParser.GetPrintTicket(mjobID, globalValue.PrinterName);
                        }
                        catch (Exception ex)
                        {
                            globalValue.thisPathLog("获取printTicket出错:" + ex.Message);
                        }
                        try
                        {
                            // A color request on a printer that isMonoDriver reports as monochrome
                            // is forced to Monochrome. If this check throws, the catch also falls
                            // back to Monochrome.
                            if (globalValue.printTicket.OutputColor != OutputColor.Monochrome)
                            {
                                if (globalValue.isMonoDriver(globalValue.PrinterName))
                                {
                                    globalValue.printTicket.OutputColor =  OutputColor.Monochrome;
                                }
                            }
                        }
                        catch (Exception ex) 
                        {
                            globalValue.thisPathLog("获取printTicket出错:" + ex.Message);
                            globalValue.printTicket.OutputColor = OutputColor.Monochrome;
                        }
                        // The driver name is looked up only when it is still empty. The branches
                        // below read ClientPrinterDrive and rely on getDriverName having filled
                        // it.
                        if (string.IsNullOrEmpty(globalValue.ClientPrinterDrive))
                        {
                            globalValue.getDriverName(globalValue.PrinterName);
                        }
                        // Job type comes from lower-cased substrings of the driver name, checked
                        // in order. "xps" wins first; "garvaren driver" without "xps" gives ps;
                        // every other name ends as pcl, whether or not it contains "pcl".
                        if (globalValue.ClientPrinterDrive.ToString().ToLower().Contains("xps"))
                            globalValue.Job_Type =  JobType.xps;
                        else if (globalValue.ClientPrinterDrive.ToString().ToLower().Contains("garvaren driver") && !globalValue.ClientPrinterDrive.ToString().ToLower().Contains("xps"))
                            globalValue.Job_Type =  JobType.ps;
                        else if (globalValue.ClientPrinterDrive.ToString().ToLower().Contains("pcl"))
                            globalValue.Job_Type =  JobType.pcl;
                        else
                            globalValue.Job_Type =  JobType.pcl;

                        // One exact, case-sensitive driver name is forced to ps regardless of the
                        // result above.
                        if (globalValue.ClientPrinterDrive.ToString().Contains("SZBraroDex GARVAREN Printer"))
                        {
                            globalValue.Job_Type = JobType.ps;
                        }
                        // Brand code from the cache section, upper-cased so the match ignores
                        // letter case. An empty value is only logged and leaves PrinterBrand at
                        // its earlier value. Any non-empty code outside the seven listed maps to
                        // unknow. The brand is passed later to the text and PDF converters.
                        string printerType = ConfigHelper.getConfigValue("cache", "printerType").ToUpper();
                        if (string.IsNullOrEmpty(printerType))
                        {
                            globalValue.thisPathLog("打印机品牌为空，获取失败，请补充完整！");

                        }
                        else
                        {
                            switch (printerType)
                            {
                                case "KM":
                                    globalValue.PrinterBrand = PrinterBrand.KM;
                                    break;
                                case "CANON":
                                    globalValue.PrinterBrand = PrinterBrand.Canon;
                                    break;
                                case "FX":
                                    globalValue.PrinterBrand = PrinterBrand.FX;
                                    break;
                                case "HP":
                                    globalValue.PrinterBrand = PrinterBrand.HP;
                                    break;
                                case "KYOCERA":
                                    globalValue.PrinterBrand = PrinterBrand.KYOCERA;
                                    break;
                                case "SHARP":
                                    globalValue.PrinterBrand = PrinterBrand.Sharp;
                                    break;
                                case "SS":
                                    globalValue.PrinterBrand = PrinterBrand.SS;
                                    break;
                                default:
                                    globalValue.PrinterBrand = PrinterBrand.unknow;
                                    break;
                
                            }
                        }
                        // An unknown brand is only logged; processing continues with it.
                        if (globalValue.PrinterBrand == PrinterBrand.unknow)
                        {
                            globalValue.thisPathLog("未知打印机品牌，无法处理！?" + globalValue.PrinterBrand.ToString());
                            
                        }
                        // For XPS jobs the ticket is read again from the spool file itself. It
                        // replaces the whole spooler ticket, including any Monochrome setting made
                        // above.
                        if (globalValue.Job_Type ==  JobType.xps)
                            globalValue.printTicket = JobParser.GetPrintTicket(new FileInfo(globalValue.raw_path));
                        // For PS jobs only CopyCount is taken from the PostScript file's own
                        // ticket; all other settings stay as the spooler reported them. A parse
                        // failure is logged and the spooler's copy count is kept.
                        if (globalValue.Job_Type == JobType.ps)
                        {
                            try
                            {
                                
                                GARVAREN.Printing.Default.PDLParser theparser = new GARVAREN.Printing.Default.PDLParser();
                                GARVAREN_PrintTicket theislpt =theparser.GetPrintTickeFromPS(new FileInfo(globalValue.raw_path));
                                globalValue.printTicket.CopyCount = theislpt.SystemPrintTicket.CopyCount;
                            }
                            catch (Exception ex)
                            {

                                globalValue.thisPathLog("GetPrintTickeFromPS出错：" + ex.Message.ToString());
                            }
                        }

                        #region 特殊驱动特殊处理
                        // Driver family matched by case-sensitive substrings. The two named models
                        // are always set to Monochrome. Any other model in this family gets its
                        // color from the render-mode marker in the first 2048 bytes of the spool
                        // file: a gray-scale marker gives Monochrome, and a color marker or no
                        // marker gives Color. These overrides run after the isMonoDriver check, so
                        // they can turn a job back to Color.
                        if (globalValue.ClientPrinterDrive.Contains("Multi-model Print Driver") || globalValue.ClientPrinterDrive.Contains("FX "))
                        {
                            if (globalValue.ClientPrinterDrive.Contains("DocuWide 3035") || globalValue.ClientPrinterDrive.Contains("DocuWide 3037"))
                            {
                                globalValue.thisPathLog("富士施乐 mmp FX  驱动");
                                globalValue.printTicket.OutputColor = OutputColor.Monochrome;
                            }
                            else
                            {
                                globalValue.thisPathLog("DocuWide 3035 3037 , set Monochrome.");
                                // getFileHead rethrows any read error, so a spool file that cannot
                                // be opened here ends the flow through the outer catch.
                                string filehead = getFileHead(globalValue.raw_path);
                                if (filehead.Contains("RENDERMODE=GRAYSCALE"))
                                {
                                    globalValue.printTicket.OutputColor = OutputColor.Monochrome;
                                }
                                else if (filehead.Contains("RENDERMODE=COLOR"))
                                {
                                    globalValue.printTicket.OutputColor = OutputColor.Color;
                                }
                                else
                                {
                                    globalValue.printTicket.OutputColor = OutputColor.Color;
                                }

                            }

                        }
                        // Second driver family, same pattern but with a marker that has spaces
                        // around '='. A marker written without those spaces is not matched, and
                        // the job becomes Color. A driver name that matches both families runs
                        // both blocks, and this one decides last.
                        if (globalValue.ClientPrinterDrive.Contains("Generic ") || globalValue.ClientPrinterDrive.Contains("DRADEVIO "))
                        {
                            globalValue.thisPathLog("震旦 柯美 Generic DRADEVIO 驱动");
                            string filehead = getFileHead(globalValue.raw_path);
                            if (filehead.Contains("DRIVERCOLORSELECT = GRAYSCALE"))
                            {
                                globalValue.printTicket.OutputColor = OutputColor.Monochrome;
                            }
                            else if (filehead.Contains("DRIVERCOLORSELECT = COLOR"))
                            {
                                globalValue.printTicket.OutputColor = OutputColor.Color;
                            }
                            else
                            {
                                globalValue.printTicket.OutputColor = OutputColor.Color;
                            }
                        }


                        #endregion

                        // Records the settled job facts through writeBaseJobinfo2log before any
                        // server contact.
                        globalValue.writeBaseJobinfo2log();
                        // A missing server address or port stops the flow. globalValue.IP is still
                        // empty at this point, so the finally clause sends no result.
                        if (string.IsNullOrEmpty(ConfigHelper.getConfigValue("communication", "serverip")) || string.IsNullOrEmpty(ConfigHelper.getConfigValue("communication", "port")))
                        {
                            globalValue.thisPathLog("服务器IP：" + ConfigHelper.getConfigValue("communication", "serverip") + " : " + ConfigHelper.getConfigValue("communication", "port"));
                            return;
                        }
                        // Handed to ServerBiz before its connection test and all its later calls.
                        ServerBiz.isLinux = globalValue.isLinux;
                        // Tries each entry of ipList in order and keeps the first one that
                        // isConnetedBiz accepts. globalValue.IP becomes "host:port" with the
                        // configured port, and ServerBiz gets the host and port separately. A
                        // non-numeric port throws into the outer catch.
                        foreach(string theip in globalValue.ipList )
                        {
                            string thestrip=theip.ToString();
                            if (ServerBiz.isConnetedBiz(thestrip))
                            {
                                globalValue.thisPathLog(thestrip + "测试链接成功");
                                int port = int.Parse(ConfigHelper.getConfigValue("communication", "port"));
                                globalValue.IP = thestrip + ":" + port;
                                ServerBiz.serverIp = thestrip;
                                ServerBiz.serverPort = port.ToString();
                                break;

                            }
                            else
                            {
                                globalValue.thisPathLog(thestrip + "测试链接不成功");

                            }
                        }
                        // No reachable server leaves IP empty. The finally clause then skips
                        // sending the result, even though a message is set here.
                        if (string.IsNullOrEmpty(globalValue.IP))
                        {
                            globalValue.thisPathLog("服务器连接失败！"); 
                            globalValue.theWarnbox("err-001");
                            globalValue.SendPrintResultMsg = "服务器连接失败，打印终止";
                            globalValue.SendPrintResultSucess = 0;
                            return; 
                        }
                        globalValue.thisPathLog("获取业务服务器IP端口：" + ServerBiz.getServerAddr());
                        // Windows path only: Linux mode skips the server's configuration list.
                        if (!globalValue.isLinux)
                        {
                        #region 获取所有的配置信息
                        // Status and Error are the shared out parameters of every request, so they
                        // are reset before each one to keep an earlier result from being read.
                        globalValue.Status = default(ResultStatus);
                        globalValue.Error = null;
                        ServiceRequest req = new ServiceRequest(globalValue.IP);
                        // Each known key is parsed with int.Parse. Unknown keys are ignored, keys
                        // the server does not return keep their earlier values, and a non-numeric
                        // value throws into the outer catch. KeyWordFilter sets both KeyWordFilter
                        // and isKeyWordFilter.
                        List<ConfigureModel> listConfig = req.Get<List<ConfigureModel>>(ConfigHelper.getConfigValue("url", "License"), null, out globalValue.Status, out globalValue.Error);
                        if (globalValue.Status == ResultStatus.SUCCESS)
                        {
                            foreach (var item in listConfig)
                            {
                                if (item.Key == "Project") globalValue.Project = int.Parse(item.Value);
                                if (item.Key == "PrintApproval") globalValue.PrintApproval = int.Parse(item.Value);
                                if (item.Key == "Amount") globalValue.IsAmount = int.Parse(item.Value);
                                if (item.Key == "Charge") globalValue.Charge = int.Parse(item.Value);
                                if (item.Key == "Quota") globalValue.Quota = int.Parse(item.Value);
                                if (item.Key == "SecretPrint") globalValue.SecretPrint = int.Parse(item.Value);
                                if (item.Key == "KeyWordFilter") globalValue.KeyWordFilter = int.Parse(item.Value);
                                if (item.Key == "Watermark") globalValue.IsWatermark = int.Parse(item.Value);
                                if (item.Key == "SwipingCard") globalValue.isSwipingCard = int.Parse(item.Value);
                                if (item.Key == "FullTextSearch") globalValue.isFullTextSearch = int.Parse(item.Value);
                                if (item.Key == "KeyWordFilter") globalValue.isKeyWordFilter = int.Parse(item.Value);
                            }
                        }
                        else
                        {
                            // A failed configuration request stops the job. IP is set by now, so
                            // the finally clause reports this message with success flag 0.
                            globalValue.thisPathLog("获取所有的配置信息失败：" + globalValue.Error);
                            globalValue.theWarnbox("err-001");
                            globalValue.SendPrintResultMsg = "获取所有的配置信息失败，打印终止";
                            globalValue.SendPrintResultSucess = 0;
                            return;
                        }
                        #endregion
                    }
                        #region 写业务服务器参数 base info filelog
                        globalValue.writeServerinfo2log();
                        #endregion
                        #region 检测服务器可用
                        fly.ShowNotify("msg-001", "");
                        
                        #endregion

                        #region 获取userid

                        // Starts from user ID 0 and the Windows login name; the login steps below
                        // fill in the ID.
                        globalValue.UserID = 0;
                        globalValue.UserName = Environment.UserName;
                        // Outside share mode, the login form's UserAuth runs first. If it leaves
                        // UserID at 0 while the auth method is UserName, the ID is looked up by
                        // account name. Any value above 0 counts as success and allows printing.
                        if (!isShareMode())
                        {
                            frmUserLogin fl=new frmUserLogin();
                            fl.UserAuth();
                            if (globalValue.AuthMethod == (int)AuthenticationMtd.UserName && globalValue.UserID == 0)
                            {
                                globalValue.thisPathLog("通过判断用户名是否存在登录:" + globalValue.UserName);
                                globalValue.UserID = ServerBiz.LoginByAccount(globalValue.UserName);
                                if (globalValue.UserID > 0)
                                {
                                    globalValue.thisPathLog("通过判断用户名是否存在登录成功 UserID：" + globalValue.UserID);
                                    globalValue.continutePrint = true;
                                }
                                else 
                                { 
                                    globalValue.SendPrintResultMsg = "认证失败"; 
                                    globalValue.thisPathLog("获取 userid失败");
                                    globalValue.SendPrintResultSucess = 0;
                                    globalValue.theWarnbox("msg-008");
                                    return;
                                }
                            }
                            // When the cached account differs from the current user and is not
                            // "0", cached choices such as server, password, project and printers
                            // are cleared and the new ID is stored. A cache of "12" with user 15
                            // resets; "0" resets and writes nothing; an empty cache also resets.
                            // last_OutputMode "3" and rememberPrinter "0" make the output-mode and
                            // printer steps ask again.
                            if ((ConfigHelper.getConfigValue("cache", "last_account_no") != globalValue.UserID.ToString()) && (ConfigHelper.getConfigValue("cache", "last_account_no") != "0"))
                            {
                                ConfigHelper.setConfigValue("cache", "serverip", "");
                                ConfigHelper.setConfigValue("cache", "rememberPWD", "0");
                                ConfigHelper.setConfigValue("cache", "last_user", "");
                                ConfigHelper.setConfigValue("cache", "last_password", "");
                                ConfigHelper.setConfigValue("cache", "last_account_no", globalValue.UserID.ToString());
                                ConfigHelper.setConfigValue("cache", "FieldID", "0");
                                ConfigHelper.setConfigValue("cache", "last_OutputMode", "3");
                                ConfigHelper.setConfigValue("cache", "rememberPrinter", "0");
                                ConfigHelper.setConfigValue("cache", "last_Project", "");
                                ConfigHelper.setConfigValue("cache", "last_Service", "");
                                ConfigHelper.setConfigValue("cache", "last_printerID", "");
                                ConfigHelper.setConfigValue("cache", "last_printername", "");
                                ConfigHelper.setConfigValue("cache", "last_SecretPrintID", "");
                                ConfigHelper.setConfigValue("cache", "last_SecretPrintName", "");
                            }
                        }
                        else
                        {
                            // Share mode skips the login form and identifies the user only by the
                            // Windows account name; an ID of 0 or less stops the job.
                            globalValue.thisPathLog("共享模式-通过判断用户名是否存在登录:" + globalValue.UserName);
                            globalValue.UserName = Environment.UserName;
                            globalValue.UserID = ServerBiz.LoginByAccount(globalValue.UserName);
                            if (globalValue.UserID > 0)
                                globalValue.thisPathLog("共享模式-通过判断用户名是否存在登录成功 UserID：" + globalValue.UserID);
                            else
                            {
                                globalValue.SendPrintResultMsg = "共享模式-认证失败"; 
                                globalValue.thisPathLog("共享模式-获取 userid失败");
                                globalValue.SendPrintResultSucess = 0;
                                globalValue.theWarnbox("msg-008");
                                return;
                            }
                        
                        }

                        // Any login path that did not set continutePrint stops here.
                        if (!globalValue.continutePrint)
                        {
                            globalValue.SendPrintResultMsg = "认证失败";
                            globalValue.thisPathLog(" #region 获取 userid失败");
                            globalValue.SendPrintResultSucess = 0;
                            globalValue.theWarnbox("msg-008");
                            return;
                        }

                        #endregion
                        #region 获取用户打印权限(系统默认，审计打印，机密打印，禁止打印)
                        if (!globalValue.isLinux)
                        {
                            #region 获取用户打印权限(系统默认，审计打印，机密打印)
                            globalValue.Status = default(ResultStatus);
                            globalValue.Error = null;
                            ServiceRequest req_print_auth = new ServiceRequest(globalValue.IP);
                            // The permission code follows the meanings in the log text: 1 system
                            // default, 2 audit, 3 secret, 4 forbidden. Code 4 stops the job with
                            // ResultLevel 6. Code 3 turns SecretPrint on and every other code
                            // turns it off, overriding the server setting read earlier.
                            int theitemp = req_print_auth.Get<int>(ConfigHelper.getConfigValue("url", "PrintAuth"), globalValue.UserID, out globalValue.Status, out globalValue.Error);
                            if (globalValue.Status == ResultStatus.SUCCESS)
                            {
                                globalValue.thisPathLog("获取该用户打印权限(1、系统默认：2、审计打印：3、机密打印：4、禁止打印)：" + theitemp.ToString());
                                globalValue.PrintAuth = theitemp;
                                if (globalValue.PrintAuth == 4)
                                {
                                    globalValue.thisPathLog("该账户禁止打印:" + globalValue.UserName);
                                    globalValue.SendPrintResultMsg = "禁止打印";
                                    globalValue.SendPrintResultSucess = 0;
                                    globalValue.ResultLevel = "6";//禁止打印
                                    globalValue.theWarnbox("msg-901");
                                    return;

                                }
                                if (globalValue.PrintAuth == 3)
                                    globalValue.SecretPrint = 1;
                                else
                                    globalValue.SecretPrint = 0;
                            }
                            else
                            {
                                // A failed permission request ends the job without a warning box
                                // or a new result message.
                                globalValue.thisPathLog("获取用户打印权限失败：" + globalValue.Status + "  :  " + globalValue.Error);
                                return;
                            }
                            #endregion
                            #region 获取用户打印色彩权限
                            globalValue.Status = default(ResultStatus);
                            globalValue.Error = null;
                            ServiceRequest req_color_auth = new ServiceRequest(globalValue.IP);
                            // Only a Color job can fail this check: it is refused when the user's
                            // color right equals MonoColor.Mono. Monochrome jobs pass whatever the
                            // right is.
                            int theitemp_color_qua = req_color_auth.Get<int>(ConfigHelper.getConfigValue("url", "ColorAuth"), globalValue.UserID, out globalValue.Status, out globalValue.Error);
                            if (globalValue.Status == ResultStatus.SUCCESS)
                            {
                                globalValue.thisPathLog("获取该用户打印色彩权限为：" + theitemp_color_qua.ToString());
                                if (globalValue.printTicket.OutputColor == OutputColor.Color && theitemp_color_qua == (int)MonoColor.Mono)
                                {
                                    globalValue.thisPathLog("该账户没有彩色打印权限:" + globalValue.UserName);
                                    globalValue.SendPrintResultMsg = "没有彩色权限";
                                    globalValue.ResultLevel = "7";//没有彩色权限
                                    globalValue.SendPrintResultSucess = 0;
                                    globalValue.theWarnbox("msg-902");
                                    return;

                                }
                            }
                            else
                            {
                                globalValue.thisPathLog("获取用户打印色彩权限失败：" + globalValue.Status + "  :  " + globalValue.Error);
                                return;
                            }
                            #endregion
                        }
                        #endregion
                
                        #region WriteFile
                        // Removes path-forbidden characters, application title prefixes and common
                        // file extensions anywhere in the document name. Order matters: ".docx"
                        // comes before ".doc", or "plan.docx" would lose ".doc" first and keep
                        // "planx". The same holds for ".xlsx", ".pptx" and ".html". With this
                        // order, "plan.docx" becomes "plan".
                        string[] invalidorCharacters = { ":", "<", ">", @"\", @"/", "|", "*", "?", "\"", "Microsoft Word - ",
                                                          ".docx", " - 記事本", ".doc", ".txt", " - 记事本", ".xlsx", 
                                                          ".xls", ".pptx", ".ppt", ".pdf", "Microsoft PowerPoint - ", ".png", ".jpg", ".bmp",".gif",".html",".htm",};
                        for (int i = 0; i < invalidorCharacters.Length; i++)
                        {
                            globalValue.print_document = globalValue.print_document.Replace(invalidorCharacters[i], string.Empty);
                        }
                        #endregion
                        #region 获取DocNo
                        // The server-issued document number names every local file from here on,
                        // and an empty one stops the job. The Linux submit also parses it as a
                        // long.
                        globalValue.Doc_NO = ServerBiz.GetDocNo();
                        if (!string.IsNullOrEmpty(globalValue.Doc_NO))
                        {
                            globalValue.thisPathLog("生成文档ID：" + globalValue.Doc_NO);
                        }
                        else { globalValue.theWarnbox("msg-088"); return; }
                        #endregion
                        #region 判断是否需要生成txt，保存到本地文件
                        // Both paths get "<DocNo>.txt" beside the spool file. TxtFilePath may be
                        // blanked below to mean there is no text file, while TxtFilePathCopy keeps
                        // the name so the finally clause can still delete it.
                        string pp = Path.GetDirectoryName(globalValue.raw_path);
                        string f_NAme = Path.GetFileNameWithoutExtension(globalValue.raw_path);
                        globalValue.TxtFilePathCopy= globalValue.TxtFilePath = System.IO.Path.Combine(pp, globalValue.Doc_NO + ".txt");
                        // A text extract is made only when full-text search or keyword filtering
                        // is on; Convert.ToBoolean treats any non-zero value as true. A failed
                        // conversion is only logged. An empty text file blanks TxtFilePath, and so
                        // does a missing one, because FileInfo.Length throws when the file does
                        // not exist.
                        if (Convert.ToBoolean(globalValue.isFullTextSearch) || Convert.ToBoolean(globalValue.isKeyWordFilter))
                        {
                            if (!JobConvertor.Job2Txt(globalValue.raw_path, globalValue.TxtFilePath, globalValue.Job_Type, globalValue.PrinterBrand))
                            {
                                globalValue.thisPathLog("Job2Txt false");
                            }
                            try
                            {
                                FileInfo theitxt=new FileInfo(globalValue.TxtFilePath);
                                if (theitxt.Length == 0)
                                {
                                    globalValue.TxtFilePath = "";
                                }
                            }
                            catch (Exception)
                            {
                                globalValue.TxtFilePath = "";
                            }
                            
                        }
                        else
                        {
                            globalValue.TxtFilePath = "";
                        }

                        // The spool file becomes an upload file named after the document number.
                        // XPS is copied to .xps with DocumentType 2, and jobs that are neither XPS
                        // nor PS are copied to .raw with type 3. In both cases the original is
                        // then deleted. File.Copy throws if the target already exists.
                        if (globalValue.Job_Type ==  JobType.xps)
                        {
                            globalValue.PrintFilePath = System.IO.Path.Combine(pp, globalValue.Doc_NO.ToString() + ".xps");
                            File.Copy(globalValue.raw_path, globalValue.PrintFilePath);
                            File.Delete(globalValue.raw_path);
                            globalValue.DocumentType = 2;
                        }
                        else if (globalValue.Job_Type ==  JobType.ps)
                        {
                            // PS jobs are converted to PDF with DocumentType 1. When Job2PDF
                            // returns false, only the target name changes to .raw, and the spool
                            // file is deleted either way.
                            globalValue.PrintFilePath = System.IO.Path.Combine(pp, globalValue.Doc_NO.ToString() + ".pdf");
                            if(JobConvertor.Job2PDF(globalValue.raw_path, globalValue.PrintFilePath, globalValue.Job_Type, globalValue.PrinterBrand))
                            {
                                globalValue.PrintFilePath = System.IO.Path.Combine(pp, globalValue.Doc_NO.ToString() + ".pdf");
                            }
                            else
                            {
                                globalValue.thisPathLog("Job2PDF false");
                                globalValue.PrintFilePath = System.IO.Path.Combine(pp, globalValue.Doc_NO.ToString() + ".raw");
                            }
                            File.Delete(globalValue.raw_path);
                            globalValue.DocumentType = 1;
                        }
                        else
                        {
                            globalValue.PrintFilePath = System.IO.Path.Combine(pp, globalValue.Doc_NO.ToString() + ".raw");
                            File.Copy(globalValue.raw_path, globalValue.PrintFilePath);
                            File.Delete(globalValue.raw_path);
                            globalValue.DocumentType = 3;
                        }
                        #endregion
                        globalValue.writeFileinfo2log();
                        #region 关键字过滤
                        // Keyword filtering runs when KeyWordFilter is 1. Failed strategy or
                        // keyword requests are only logged. Any exception in this block is logged
                        // too, and printing goes on.
                        if ( 1==  globalValue.KeyWordFilter)
                        {
                            try
                            {

                                #region 获取 Keyword
                                globalValue.Status = default(ResultStatus);
                                globalValue.Error = null;
                                ServiceRequest req_KeywordStrategy = new ServiceRequest(globalValue.IP);
                                globalValue.KeywordStrategy = req_KeywordStrategy.Get<KeywordStrategyViewModel>(ConfigHelper.getConfigValue("url", "GetUserKeyWordStrategy"), globalValue.UserID, out globalValue.Status, out globalValue.Error);
                                
                                if (globalValue.Status == ResultStatus.SUCCESS)
                                {
                                }
                                else
                                {
                                    globalValue.thisPathLog("获取KeywordStrategyViewModel失败：" + globalValue.Status + "  :  " + globalValue.Error);
                                }
                                List<KeywordInfoViewModel> listKeyword = req_KeywordStrategy.Get<List<KeywordInfoViewModel>>(ConfigHelper.getConfigValue("url", "GetKeywordInfo"), globalValue.UserID, out globalValue.Status, out globalValue.Error);
                                if (globalValue.Status == ResultStatus.SUCCESS)
                                {
                                }
                                else
                                {
                                    globalValue.thisPathLog("获取KeywordInfoViewModel失败：" + globalValue.Status + "  :  " + globalValue.Error);
                                }
                                // ReaderBigFile scores the text file against the keywords using
                                // the strategy's TotalCount, and getTactic turns the score into a
                                // permission code that replaces PrintAuth. "4" stops the job and
                                // "3" turns on secret printing. Because PrintAuth is replaced
                                // here, the approval step later sees the keyword result rather
                                // than the server's code.
                                if (listKeyword.Count>0)
                                {
                                    ReadFile fileing = new ReadFile();
                                    // TxtFilePath is empty here when extraction was off or
                                    // produced nothing, and ReaderBigFile then receives an empty
                                    // path.
                                    int point = fileing.ReaderBigFile(globalValue.TxtFilePath, listKeyword, globalValue.KeywordStrategy.TotalCount);
                                    globalValue.thisPathLog("关键字过滤检测结果：【" + point + "】");
                                    string tactic = fileing.getTactic(point);
                                    globalValue.PrintAuth = Convert.ToInt32(tactic);
                                    globalValue.thisPathLog("关键字过滤检测结果，打印权限调整为：【" + globalValue.PrintAuth.ToString()+"】");
                                    if("4" == tactic )//关键字过滤检测为禁打
                                    {
                                        globalValue.SendPrintResultMsg = "禁止打印.";
                                        globalValue.SendPrintResultSucess = 0;
                                        globalValue.theWarnbox("msg-901");
                                        globalValue.continutePrint = false;
                                        return;                        
                                    }
                                    if (globalValue.PrintAuth == 3)
                                        globalValue.SecretPrint = 1;
                                    else
                                        globalValue.SecretPrint = 0;
                                }
                            }
                            catch (Exception ex)
                            {

                                globalValue.thisPathLog("获取Keyword出错：" + ex.Message.ToString());
                            }
                            #endregion
                        }
                        #endregion
                        #region 获取余额
                        // The balance arrives as a double and passes through its string form to
                        // become a decimal. A failed request stops the job.
                        if (!globalValue.isLinux)
                        {
                            globalValue.Status = default(ResultStatus);
                            globalValue.Error = null;
                            ServiceRequest req_UserBalance = new ServiceRequest(globalValue.IP);
                            double balance = req_UserBalance.Get<double>(ConfigHelper.getConfigValue("url", "GetUserBalance"), globalValue.UserID, out globalValue.Status, out globalValue.Error);
                            if (globalValue.Status == ResultStatus.SUCCESS)
                            {
                                globalValue.Amount = decimal.Parse(balance.ToString());
                                globalValue.thisPathLog("获取用户余额成功：" + globalValue.Amount.ToString());
                            }
                            else
                            {
                                globalValue.thisPathLog("获取用户打印余额失败：" + globalValue.Status + "  :  " + globalValue.Error);
                                globalValue.theWarnbox("msg-007");
                                return;
                            }
                        }
                        #endregion
                        #region 获取打印限量
                        // With limits on, the pages needed are totalPageCount times copies, so 5
                        // pages and 2 copies need 10. Monochrome jobs are checked against
                        // PrintBlack and all others against PrintColor. CopyCount is nullable: a
                        // null count makes the product null and the comparison false, so the check
                        // passes.
                        if (globalValue.IsAmount == 1)
                        {
                            globalValue.Status = default(ResultStatus);
                            globalValue.Error = null;
                            ServiceRequest req_userlimited = new ServiceRequest(globalValue.IP);
                            UserLimitedModel theii = req_userlimited.Get<UserLimitedModel>(ConfigHelper.getConfigValue("url", "GetUserLimited"), globalValue.UserID, out globalValue.Status, out globalValue.Error);
                            if (globalValue.Status == ResultStatus.SUCCESS)
                            {
                                if (globalValue.printTicket.OutputColor == OutputColor.Monochrome)
                                {
                                    if (theii.PrintBlack < (globalValue.totalPageCount) * globalValue.printTicket.CopyCount)
                                    {
                                        globalValue.thisPathLog("该账户超过打印限量:" + globalValue.UserID);
                                        globalValue.theWarnbox("err-521");
                                        globalValue.SendPrintResultMsg = "黑白超限";
                                        globalValue.SendPrintResultSucess = 0;
                                        return;

                                    }
                                }
                                else
                                {
                                    if (theii.PrintColor < (globalValue.totalPageCount) * globalValue.printTicket.CopyCount)
                                    {
                                        globalValue.thisPathLog("该账户超过打印限量:" + globalValue.UserID);
                                        globalValue.SendPrintResultMsg = "彩色超限"; 
                                        globalValue.SendPrintResultSucess = 0;
                                        globalValue.theWarnbox("err-522");
                                        return;
                                    }
                                }
                                // A limit end date counts as expired when it lies more than 24
                                // hours before now. At 10:00, an end date of yesterday 09:00 fails
                                // and yesterday 11:00 passes. An empty EndDate string skips the
                                // check.
                                if (!string.IsNullOrEmpty(theii.EndDate.ToString()))
                                {
                                    if (DateTime.Compare(DateTime.Parse(theii.EndDate.ToString()), DateTime.Now.AddDays(-1)) < 0)
                                    {
                                        globalValue.thisPathLog("该账户超过打印限量:" + globalValue.UserID);
                                        globalValue.SendPrintResultMsg = "时间超限";
                                        globalValue.SendPrintResultSucess = 0;
                                        globalValue.theWarnbox("err-523");
                                        return;
                                    }
                                }


                            }
                            else
                            {
                                globalValue.thisPathLog("获取用户打印限量失败：" + globalValue.Status + "  :  " + globalValue.Error);
                                globalValue.theWarnbox("msg-401");
                                return;
                            }
                        }
                        #endregion
                        #region 商业化

                        #region 是否开启项目-选择项目
                        // Projects apply only outside share mode and when Project is 1. When
                        // projects are off, continutePrint keeps its value from login.
                        if (!isShareMode())
                        {
                            if (globalValue.Project == 1)
                            {
                                globalValue.continutePrint = false;
                                if (!string.IsNullOrEmpty(ConfigHelper.getConfigValue("cache", "last_Project")))
                                {
                                    // A cached project ID is reused without asking; int.Parse
                                    // throws into the outer catch when it is not numeric.
                                    globalValue.ProjectID = int.Parse(ConfigHelper.getConfigValue("cache", "last_Project"));
                                    globalValue.continutePrint = true;
                                }
                                else
                                {
                                    globalValue.thisPathLog("选择项目");
                                    frmProjectSelect gi = new frmProjectSelect();
                                    // continutePrint was cleared above, so the job continues only
                                    // if frmProjectSelect_Load sets it back to true.
                                    gi.frmProjectSelect_Load();
                                }
                            }
                            if (!globalValue.continutePrint)
                            {
                                globalValue.SendPrintResultMsg = "用户取消，打印终止";
                                globalValue.thisPathLog("#region 项目是否开启失败");
                                globalValue.SendPrintResultSucess = 0;
                                globalValue.theWarnbox("msg-008");
                                return; //用户取消，打印终止
                            }
                        }
                        #endregion
                        #region 是否开启审批
                        if (!isShareMode() )
                        {
                            // Approval is requested only when it is enabled and PrintAuth is 5.
                            // Any other combination sets PrintApproval to 0, which the submit
                            // later sends as IsApproval.
                            if ( 1==  globalValue.PrintApproval && globalValue.PrintAuth == 5)
                            {
                                try
                                {
                                    #region 获取是否需要审批理由
                                    globalValue.Status = default(ResultStatus);
                                    globalValue.Error = null;
                                    ServiceRequest req_project = new ServiceRequest(globalValue.IP);
                                    // Whether a reason text is needed is read before the UserApply
                                    // form opens. A failure is only logged and leaves IsApplyText
                                    // unchanged.
                                    bool IsApplyText = req_project.Get<bool>(ConfigHelper.getConfigValue("url", "GetIsApplyText"), null, out globalValue.Status, out globalValue.Error);
                                    if (globalValue.Status == ResultStatus.SUCCESS)
                                    {
                                        globalValue.IsApplyText = IsApplyText;
                                    }
                                    else
                                    {
                                        globalValue.thisPathLog("获取是否需要审批理由失败：" + globalValue.Status + "  :  " + globalValue.Error);

                                    }
                                    #endregion
                                }
                                catch (Exception ex)
                                {

                                    globalValue.thisPathLog("获取是否需要审批理由出错：" + ex.Message.ToString());
                                }
                                // Cleared before the form, so the job continues only if
                                // UserApply_Load sets it back to true.
                                globalValue.continutePrint = false;
                                #region 获取 UserApply

                                UserApply fl = new UserApply();
                                fl.UserApply_Load();
                                if (!globalValue.continutePrint)
                                {
                                    globalValue.SendPrintResultMsg = "用户取消，打印终止"; 
                                    globalValue.SendPrintResultSucess = 0;
                                    globalValue.thisPathLog("#region 审批 失败");
                                    globalValue.theWarnbox("msg-008");
                                    return; 
                                }
                                #endregion
                            }
                            else
                            {
                                globalValue.PrintApproval = 0;
                            
                            }


                        }
                        #endregion

                        #region 输出方式

                        // Cleared first so that each branch must allow printing itself. Share mode
                        // always uses output type 1, and Linux allows printing without choosing a
                        // type.
                        globalValue.continutePrint = false;
                        if (isShareMode())
                        {
                            globalValue.Output_Type = 1;
                            globalValue.continutePrint = true;
                        }
                        else
                        {
                            if (!globalValue.isLinux)
                            {
                                #region displayform
                                // ForcedSelectMode "1" always shows the output selection dialog,
                                // which has to set Output_Type and continutePrint.
                                if (ConfigHelper.getConfigValue("cache", "ForcedSelectMode") == "1")//強制展示
                                {
                                        frmOutPutSelect gyu = new frmOutPutSelect();
                                        gyu.ShowDialog();
                                }
                                else
                                {
                                #endregion
                                    #region InitAfterLogin
                                    globalValue.Status = default(ResultStatus);
                                    globalValue.Error = null;
                                    ServiceRequest req_getoutput = new ServiceRequest(globalValue.IP);
                                    // Otherwise the server's default output type is fetched. With
                                    // card swiping on, type 3 is resolved from a cached
                                    // last_OutputMode of "1" or "2", or else by the dialog; any
                                    // other type is accepted as is. With card swiping off, the
                                    // type is always 2.
                                    int output_tye = req_getoutput.Get<int>(ConfigHelper.getConfigValue("url", "PrintOutputType"), null, out globalValue.Status, out globalValue.Error);
                                    if (globalValue.Status == ResultStatus.SUCCESS)
                                    {
                                        globalValue.Output_Type = output_tye;
                                        if (globalValue.isSwipingCard == 1)
                                        {
                                            #region 界面展示
                                            if (globalValue.Output_Type == 3)
                                            {
                                                if (ConfigHelper.getConfigValue("cache", "last_OutputMode") == "1")
                                                {
                                                    globalValue.Output_Type = 1;
                                                    globalValue.continutePrint = true;
                                                }
                                                else if(ConfigHelper.getConfigValue("cache", "last_OutputMode") == "2")
                                                {
                                                    globalValue.Output_Type = 2;
                                                    globalValue.continutePrint = true;
                                                }
                                                else
                                                {
                                                    frmOutPutSelect gyu = new frmOutPutSelect();
                                                    gyu.ShowDialog();
                                                }
                                            }
                                            else
                                            {
                                                globalValue.continutePrint = true; 
                                            }
                                            #endregion
                                        }
                                        else
                                        {
                                            globalValue.Output_Type = 2;
                                            globalValue.continutePrint = true;
                                        }
                                    }
                                    else
                                    {
                                        // A failed request shows a warning but does not return.
                                        // continutePrint is still false, so the check after this
                                        // region stops the job.
                                        globalValue.thisPathLog("获取输出方式失败：" + globalValue.Status + "  :  " + globalValue.Error);
                                        globalValue.theWarnbox("msg-007");
                                    }
                                    #endregion
                                }
                            }
                            else
                            {
                                globalValue.continutePrint = true;
                            }
                        }
                        if (!globalValue.continutePrint)
                        {
                            globalValue.SendPrintResultMsg = "用户取消，打印终止";
                            globalValue.SendPrintResultSucess = 0;
                            globalValue.thisPathLog("#region 获取输出方式 失败");
                            globalValue.theWarnbox("msg-008");
                            return; 
                        }
                        #endregion

                        #region 获取打印服务器
                        // Output type 1 picks a print server from the list the business server
                        // returns for this user and local IP. Other types use a remembered or
                        // chosen printer. Linux skips all of this.
                        if (!globalValue.isLinux)
                        {
                            globalValue.continutePrint = false;
                            if (globalValue.Output_Type == 1)
                            {
                                #region 获取打印服务器list #region InitAfterLogin
                                globalValue.Status = default(ResultStatus);
                                globalValue.Error = null;
                                UserIpAddressModel userIp = new UserIpAddressModel
                                {
                                    UserId = globalValue.UserID,
                                    IpAddress = globalValue.GetLocalIP(),
                                };
                                ServiceRequest req_GetPrintServiceList = new ServiceRequest(globalValue.IP);
                                List<ServiceInformationModel> listService = req_GetPrintServiceList.Get<List<ServiceInformationModel>>(ConfigHelper.getConfigValue("url", "GetPrintServiceList"), userIp, out globalValue.Status, out globalValue.Error);
                                if (globalValue.Status == ResultStatus.SUCCESS && listService.Count > 0)
                                {
                                    #region 获取打印服务器 地址
                                    bool IsConnect = false;
                                    foreach (ServiceInformationModel item in listService)
                                    {
                                        // With usecacheserverip "1", only services whose address
                                        // field contains the cached server string are used, and
                                        // the cached ';'-separated addresses are tried with that
                                        // service's port. Otherwise each service's own
                                        // ';'-separated addresses are tried. The first reachable
                                        // address ends both loops.
                                        if (ConfigHelper.getConfigValue("setup", "usecacheserverip") == "1")
                                        {   //優先使用內存中的服務器IP
                                            if (item.IpAddress.Contains(ConfigHelper.getConfigValue("cache", "serverip")))
                                            {
                                                // ServiceID is set before any address is tested, so
                                                // after a full unsuccessful pass it holds the last
                                                // service tried.
                                                globalValue.ServiceID = item.Id;
                                                List<string> thelist = new List<string>(ConfigHelper.getConfigValue("cache", "serverip").Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries));
                                                foreach (string theitem in thelist)
                                                {
                                                    if (UploadFileAgent.isConnectedPrint(theitem.ToString(), item.Port))
                                                    {
                                                        globalValue.continutePrint = true;
                                                        globalValue.PrintServerIP = theitem.ToString();
                                                        globalValue.PrintServerPort = item.Port;
                                                        globalValue.PrintftpPwd = item.FtpPwd;
                                                        globalValue.thisPathLog("获取打印服务器地址:" + globalValue.PrintServerIP);
                                                        IsConnect = true;
                                                        break;
                                                    }
                                                    else
                                                    {
                                                        globalValue.thisPathLog("无法连接打印服务器:" + theitem.ToString());
                                                    }
                                                }
                                                if (IsConnect)
                                                {
                                                    break;
                                                
                                                }
                                            }
                                        }
                                        else
                                        {   //優先使用打印服务器列表的IP
                                            globalValue.ServiceID = item.Id;
                                            List<string> thelist = new List<string>(item.IpAddress.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries));
                                            foreach(string theitem in thelist)
                                            {
                                                if (UploadFileAgent.isConnectedPrint(theitem.ToString(), item.Port))
                                                {
                                                    globalValue.continutePrint = true;
                                                    globalValue.PrintServerIP = theitem.ToString();
                                                    globalValue.PrintServerPort = item.Port;
                                                    globalValue.PrintftpPwd = item.FtpPwd;
                                                    globalValue.thisPathLog("获取打印服务器地址:" + globalValue.PrintServerIP);
                                                    IsConnect = true;
                                                    break;
                                                }
                                                else
                                                {
                                                    globalValue.thisPathLog("无法连接打印服务器:" + theitem.ToString());
                                                }
                                            }
                                            if (IsConnect)
                                            {
                                                break;
                                            }
                                        }
                                    }
                                    // No reachable address stops the job with a connection error.
                                    if (!IsConnect)
                                    {
                                        globalValue.SendPrintResultMsg = "无法连接打印服务器";
                                        globalValue.SendPrintResultSucess = 0;
                                        globalValue.thisPathLog("连接打印服务器 失败");
                                        globalValue.theWarnbox("err-006");
                                        return;
                                    }
                                    #endregion

                                }
                                else
                                {
                                    // Reached when the request failed or returned an empty list.
                                    globalValue.thisPathLog("获取服务器失败：" + globalValue.Status + "  :  " + globalValue.Error + "服务器列表数：" + listService.Count.ToString());
                                    globalValue.theWarnbox("msg-099");
                                    return;
                                }
                                #endregion
                            }
                            else
                            {
                                #region 选择打印机
                                // With rememberPrinter "1" the cached printer is reused: the
                                // secret-print entries when SecretPrint is 1, the normal ones
                                // otherwise, plus service, server and port. Every ID goes through
                                // int.Parse, so an empty cache value throws into the outer catch.
                                // The account reset above also sets rememberPrinter to "0", which
                                // sends a new user to frmPrinters instead.
                                if (ConfigHelper.getConfigValue("cache", "rememberPrinter") == "1")//記住上次的打印机
                                {
                                    globalValue.continutePrint = true;
                                    if (globalValue.SecretPrint == 1)
                                    {
                                        globalValue.PrinterID = int.Parse(ConfigHelper.getConfigValue("cache", "last_SecretPrintID"));
                                        globalValue.PrinterName = ConfigHelper.getConfigValue("cache", "last_SecretPrintName");
                                    }
                                    else
                                    {
                                        globalValue.PrinterID = int.Parse(ConfigHelper.getConfigValue("cache", "last_printerID"));
                                        globalValue.PrinterName = ConfigHelper.getConfigValue("cache", "last_printername");
                                    }
                                    globalValue.ServiceID = int.Parse(ConfigHelper.getConfigValue("cache", "last_Service"));
                                    globalValue.PrintServerIP = ConfigHelper.getConfigValue("cache", "serverip");
                                    globalValue.PrintServerPort = int.Parse(ConfigHelper.getConfigValue("cache", "port"));

                                }
                                else
                                {
                                    frmPrinters fp = new frmPrinters();
                                    fp.frmPrinters_Load();
                                }
                                #endregion
                            }

                            if (!globalValue.continutePrint)
                            {
                                globalValue.SendPrintResultMsg = "用户取消，打印终止";
                                globalValue.SendPrintResultSucess = 0;
                                globalValue.thisPathLog("获取打印服务器 失败");
                                globalValue.theWarnbox("msg-008");
                                return; //用户取消，打印终止
                            }
                            #region 单价

                            globalValue.Status = default(ResultStatus);
                            globalValue.Error = null;



                            // The unit price request carries pages per sheet, the paper size in
                            // the ticket's units cast to int, and the color mode.
                            DocumentPrintParamModel theipc = new DocumentPrintParamModel
                            {
                                PageSize = globalValue.printTicket.PagesPerSheet.ToString(),
                                PageHeight = (int)globalValue.printTicket.PageMediaSize.Height.Value,
                                PageWidth = (int)globalValue.printTicket.PageMediaSize.Width.Value,
                                ColorType = globalValue.printTicket.OutputColor == OutputColor.Color ? (int)PrintColorMode.Color : (int)PrintColorMode.Monochrome,
                            };


                            ServiceRequest req_getUnitPrice = new ServiceRequest(globalValue.IP);
                            Int64 intunitprice = req_getUnitPrice.Get<Int64>(ConfigHelper.getConfigValue("url", "UnitPrice"), theipc, out globalValue.Status, out globalValue.Error);
                            if (globalValue.Status == ResultStatus.SUCCESS)
                            {
                                // The Int64 price becomes a decimal through its string form.
                                globalValue.Price = decimal.Parse(intunitprice.ToString());
                                globalValue.thisPathLog("获取到单价：" + globalValue.Price.ToString());
                            }
                            else
                            {
                                globalValue.thisPathLog("获取用户打印单价失败：" + globalValue.Status + "  :  " + globalValue.Error);
                                globalValue.theWarnbox("msg-007");
                                return;
                            }
                            #endregion
                            #region 打印限量验证

                            // With quota on and a known page count, the cost is price times pages
                            // or sheets times copies. One-sided with price 2, 5 pages and 2 copies
                            // costs 20. Any other duplex value counts sheets rounded up, so 5
                            // pages make 3 sheets and the cost is 2 × 3 × 2 = 12. A balance below
                            // the cost stops the job unless the cost is 0.
                            if (globalValue.Quota == 1)
                            {
                                if (globalValue.totalPageCount > 0)
                                {
                                    decimal theitemcost = 0;
                                    int thetemprintsheet = 1;
                                  
                                    // Duplexing is nullable; a null value does not equal OneSided
                                    // and goes to the sheet branch.
                                    if (globalValue.printTicket.Duplexing == Duplexing.OneSided)
                                    {
                                        theitemcost = globalValue.Price * globalValue.totalPageCount * globalValue.printTicket.CopyCount.Value;
                                    }

                                    else
                                    {
                                        // Rounds sheets up: 6 pages need 3 sheets, 7 pages need 4.
                                        if (globalValue.totalPageCount % 2 == 0)
                                        {

                                            thetemprintsheet = globalValue.totalPageCount / 2;
                                        }
                                        else
                                        {

                                            thetemprintsheet = (globalValue.totalPageCount + 1) / 2;
                                        }
                                        theitemcost = globalValue.Price * thetemprintsheet * globalValue.printTicket.CopyCount.Value;
                                    }

                                    if (globalValue.Amount - theitemcost < 0 && theitemcost != 0)
                                    {
                                        globalValue.SendPrintResultMsg = "余额不足";
                                        globalValue.SendPrintResultSucess = 0;
                                        globalValue.thisPathLog("用户余额：" + globalValue.Amount.ToString() + "   本次费用：" + theitemcost.ToString());
                                        globalValue.theWarnbox("err-404");
                                        return;//余额不足
                                    }
                                }
                            }
                            #endregion
                        }
                        else
                        {
                            globalValue.continutePrint = true;
                        }
                        #endregion
                        #endregion
                        #region 上传作业到打印服务器
                        // Linux uploads only the print file. On Windows the text file goes first
                        // when present, but its result is only logged; only the print file's
                        // upload decides whether the job continues.
                        if (globalValue.isLinux)
                        {
                            if (!ServerBiz.UploadFile_Linux(globalValue.PrintFilePath))
                            {
                                globalValue.thisPathLog("UploadFile_Linux 文件上传服务器失败！");
                                globalValue.SendPrintResultMsg = "文件上传服务器失败";
                                globalValue.SendPrintResultSucess = 0;
                                globalValue.theWarnbox("err-005");
                                return;
                            }
                        }
                        else
                        { 
                        globalValue.thisPathLog("ip" +globalValue.PrintServerIP + "port" + globalValue.PrintServerPort );
                        bool isupload = false;
                        if (!string.IsNullOrEmpty(globalValue.TxtFilePath))
                        {
                            isupload = UploadFileAgent.UploadFile(globalValue.TxtFilePath, System.IO.Path.GetFileName(globalValue.TxtFilePath), globalValue.PrintServerIP, globalValue.PrintftpPwd);
                            globalValue.thisPathLog("上传TXT文件：" + isupload.ToString() + "  文件路径：" + globalValue.TxtFilePath);
                        } 
                        isupload = UploadFileAgent.UploadFile(globalValue.PrintFilePath, System.IO.Path.GetFileName(globalValue.PrintFilePath), globalValue.PrintServerIP, globalValue.PrintftpPwd  );
                        globalValue.thisPathLog("上传job文件：" + isupload.ToString() + "  文件路径：" + globalValue.PrintFilePath);
                        if (!isupload)
                        {
                            globalValue.thisPathLog("文件上传服务器失败！");
                            globalValue.SendPrintResultMsg = "文件上传服务器失败";
                            globalValue.SendPrintResultSucess = 0;
                            globalValue.theWarnbox("err-005");
                            return;
                        }

                    }
                        #endregion

                        #region 记录日志
                        // Records the user-related fields through writeUserinfo2log after the
                        // upload.
                        globalValue.writeUserinfo2log();
                        #endregion
                        

                        #region 文件上传后，打印机出纸输出前 若用户删除job，则程序退出
                        // Checks again right before submitting, so a job cancelled during the
                        // upload is not submitted; the timer acts only at its one-second ticks.
                        if (IsJobDeleted())
                        {
                            globalValue.thisPathLog("检测到job被删除，退出程序！");
                            return;
                        }
                        #endregion

                        #region 提交打印请求
                        // UploadWithoutSubmit leaves the files on the server without a print
                        // request.
                        if (globalValue.Output_Type != (int)PrintOutputType.UploadWithoutSubmit)
                        {
                            if (globalValue.isLinux)
                            {
                                // Linux request: Id is Doc_NO parsed as a long, and the page size
                                // comes from GetPageSize, or "A4" when PagesPerSheet is null.
                                // Landscape maps to 2 and every other orientation to 1.
                                // Duplexing.Value and CopyCount.Value throw when the ticket leaves
                                // them null.
                                SubmitDocumentModel_Linux std_linux = new SubmitDocumentModel_Linux
                                {
                                    Id = long.Parse(globalValue.Doc_NO),
                                    DocNo = globalValue.Doc_NO,
                                    UserId = globalValue.UserID,
                                    PrinterInfoId = globalValue.PrinterID,
                                    DocName = globalValue.print_document,
                                    ColorType = globalValue.printTicket.OutputColor == OutputColor.Color ? (int)PrintColorMode.Color : (int)PrintColorMode.Monochrome,
                                    SimpleDuplexType = getDuplexValue(globalValue.printTicket.Duplexing.Value),
                                    PageSize = globalValue.printTicket.PagesPerSheet==null?"A4":GetPageSize(globalValue.printTicket.PagesPerSheet.Value),
                                    Copies = globalValue.printTicket.CopyCount.Value,
                                    PageCount = globalValue.totalPageCount,
                                    PrintDirection = globalValue.printTicket.PageOrientation == PageOrientation.Landscape ? 2 : 1,
                                    PrintFilePath = Path.GetFileName(globalValue.PrintFilePath),
                                };
                                if (ServerBiz.SubmitDocument_Linux(std_linux))
                                {
                                    globalValue.thisPathLog("提交打印请求成功:" + globalValue.Doc_NO);
                                    // Warn_Msg keeps the success message key after a successful
                                    // submit.
                                    globalValue.Warn_Msg = "msg-006";
                                }
                                else
                                {
                                    globalValue.thisPathLog("提交打印请求失败:" + globalValue.Doc_NO);
                                    globalValue.SendPrintResultMsg = "提交打印请求失败"; 
                                    globalValue.SendPrintResultSucess = 0;
                                    return;
                                }
                            }
                            else
                            {
                                globalValue.Status = default(ResultStatus);
                                globalValue.Error = null;
                                // The Windows request carries the choices made above. It sends
                                // file names only, not full paths, for both files, and an empty
                                // TxtFilePath gives an empty name. The AutoSelect bin maps to
                                // AutoSelect and any other bin counts as Manual. Project,
                                // approval, watermark, secret and printer settings come from the
                                // earlier stages.
                                SubmitDocumentModel theipc = new SubmitDocumentModel
                                {
                                    UserId = globalValue.UserID,
                                    DocNo = globalValue.Doc_NO,
                                    Name = globalValue.print_document,
                                    ColorType = globalValue.printTicket.OutputColor == OutputColor.Color ? (int)PrintColorMode.Color : (int)PrintColorMode.Monochrome,
                                    SimpleDuplexType = getDuplexValue(globalValue.printTicket.Duplexing.Value),
                                    PrintDirection = globalValue.printTicket.PageOrientation == PageOrientation.Landscape ? 2 : 1,
                                    PageSize = globalValue.printTicket.PagesPerSheet.ToString(),
                                    PageHeight = (int)globalValue.printTicket.PageMediaSize.Height.Value,
                                    PageWidth = (int)globalValue.printTicket.PageMediaSize.Width.Value,
                                    PageCount = globalValue.totalPageCount,
                                    Copies = globalValue.printTicket.CopyCount.Value,
                                    PaperSource = globalValue.printTicket.InputBin == InputBin.AutoSelect ? (int)PrintPaperSource.AutoSelect : (int)PrintPaperSource.Manual,
                                    PrintFilePath = Path.GetFileName(globalValue.PrintFilePath),
                                    TxtFilePath = Path.GetFileName(globalValue.TxtFilePath),
                                    ClientPrinterDrive = globalValue.ClientPrinterDrive,
                                    ClientPrinterName = globalValue.PrinterName,
                                    PrintServiceId = globalValue.ServiceID,
                                    ProjectInfoId = globalValue.ProjectID,
                                    IsApproval = globalValue.PrintApproval,
                                    ApprovalUserId = globalValue.ApprovalPeopleID,
                                    ApprovalText = globalValue.ApprovalReasons,
                                    IsWatermark = globalValue.IsWatermark,
                                    PrinterInfoId = globalValue.PrinterID,
                                    IsSecret = globalValue.SecretPrint,
                                    DocFilePath = Path.GetFileName(globalValue.PrintFilePath),
                                    DocumentType = globalValue.DocumentType,
                                    PrinterName = globalValue.PrinterServName,
                                };

                                ServiceRequest req_submit = new ServiceRequest(globalValue.IP);
                                // The returned string is only logged; success is decided by Status
                                // alone.
                                string res_submit = req_submit.Get<string>(ConfigHelper.getConfigValue("url", "SubmitDocument"), theipc, out globalValue.Status, out globalValue.Error);
                                if (globalValue.Status == ResultStatus.SUCCESS)
                                {
                                    globalValue.thisPathLog("提交打印请求：" + res_submit.ToString());

                                    globalValue.Warn_Msg = "msg-006";
                                }
                                else
                                {
                                    globalValue.thisPathLog("提交打印请求失败：" + globalValue.Status + "  :  " + globalValue.Error);
                                    globalValue.SendPrintResultMsg = "提交打印请求失败"; 
                                    globalValue.SendPrintResultSucess = 0;
                                    return;

                                }
                            }
                        }
                        #endregion

                        // Output type 1 passes msg-004 to ShowNotify; every other type passes
                        // msg-005 with the cached last_printername.
                        if (globalValue.Output_Type == 1)
                        {
                            fly.ShowNotify("msg-004", "");

                        }
                        else
                        { 
                            fly.ShowNotify("msg-005",ConfigHelper.getConfigValue("cache", "last_printername"));
                        }
                }
                    
               
            }
            catch (Exception ex) 
            {
                
                // Only the exception message is recorded; the finally clause still runs.
                globalValue.thisPathLog("全局出错：" + ex.Message.ToString()); 
            }
            finally
            {
                // The result is reported only when a business server was found, with whatever
                // message and success flag the last stage left.
                if (!string.IsNullOrEmpty(globalValue.IP))
                {
                    ReadFile.SendPrintResult(globalValue.SendPrintResultMsg, globalValue.SendPrintResultSucess);
                }
                try
                {
                    // Deletes the spool file, the upload file and the text file. File.Delete
                    // ignores missing files but throws on a null path, which skips the remaining
                    // steps; the catch swallows that. The notify form is disposed only after a
                    // 1.5-second pause.
                    File.Delete(globalValue.raw_path);
                    File.Delete(globalValue.PrintFilePath);
                    File.Delete(globalValue.TxtFilePathCopy);
                    globalValue.thisPathLog("本地文件清除成功");
                    Thread.Sleep(1500);
                    fly.Dispose();
                    globalValue.thisPathLog("program end!");
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// True only when the setting is exactly "1"; the config is read again on every call.
        /// </summary>
        private static bool isShareMode()
        {
            if (ConfigHelper.getConfigValue("setup", "isShareMode") == "1")
            {
                return true;
            }
            else
            {
                return false;
            }
            
        }

        /// <summary>
        /// Maps the ticket's duplex setting to the numbers the submit models send. One-sided and
        /// long-edge go through PrintDuplexMode, short-edge is 3, and any other value is 1.
        /// </summary>
        private static int getDuplexValue(Duplexing d)
        {
            switch (d)
            {
                case Duplexing.OneSided:
                    return  (int)(PrintDuplexMode.Singlesided);
                case Duplexing.TwoSidedLongEdge:
                    return (int)(PrintDuplexMode.Duplex);
                case Duplexing.TwoSidedShortEdge:
                    return 3;
                default:
                    return 1;
                
            }
        }

        /// <summary>
        /// Timer callback, run on a thread-pool thread once a second. A job marked Deleted or
        /// Deleting ends the process at once with exit code 0. Any exception, such as a failed
        /// queue lookup, is swallowed, and the next tick tries again.
        /// </summary>
        private static void timer_close(object sender)
        {
            try
            {
                LocalPrintServer PS = new LocalPrintServer();
                PrintQueue PQ = PS.GetPrintQueue(mPrinterName);
                PrintSystemJobInfo job = PrintSystemJobInfo.Get(PQ, mjobID);
                
                // JobStatus is a flags value, so each flag is tested with a bitwise AND.
                if ((job.JobStatus & PrintJobStatus.Deleted) != 0 || (job.JobStatus & PrintJobStatus.Deleting) != 0)
                {
                    globalValue.thisPathLog("【job 取消，退出程序！！！】");
                    System.Environment.Exit(0);
                }
            }
            catch { }
        }
        /// <summary>
        /// Same lookup as timer_close, but it returns instead of exiting, so Main can leave through
        /// its finally clause. Any exception is logged and counts as not deleted, so the job goes
        /// on.
        /// </summary>
        private static bool IsJobDeleted()
        {
            try
            {
                LocalPrintServer PS = new LocalPrintServer();
                PrintQueue PQ = PS.GetPrintQueue(mPrinterName);
                PrintSystemJobInfo job = PrintSystemJobInfo.Get(PQ, mjobID);

                if ((job.JobStatus & PrintJobStatus.Deleted) != 0 || (job.JobStatus & PrintJobStatus.Deleting) != 0)
                {
                    globalValue.thisPathLog("【job 取消，退出程序！！！】");
                    return true;
                }
                return false;
            }
            catch(Exception ex) {
                globalValue.thisPathLog("判断打印机状态 error：" + ex.Message.ToString());
                return false;
            }
        }  

        /// <summary>
        /// Returns at most the first 2048 bytes of the file, decoded as UTF-8; a marker that lies
        /// further in is not seen.
        /// </summary>
        private static string getFileHead(string filename)
        {
            try
                {
                    // FileShare.ReadWrite lets the file open while another process still holds it
                    // open for reading or writing.
                    FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                    long filelength = fs.Length;
                    byte[] FLPDL = new byte[2048];
                    int maxheadlength = FLPDL.Length;
                    int nDResult = 0;
                    int headstart = 0;
                    fs.Position = headstart;
                    // Reads the whole file when it is shorter than the buffer. The entire
                    // 2048-byte buffer is decoded, not just nDResult bytes, so a short file yields
                    // trailing '\0' characters; these do not affect the Contains checks on
                    // markers.
                    if (filelength < maxheadlength)
                    {
                        nDResult = fs.Read(FLPDL, 0, Convert.ToInt32(filelength));
                    }
                    else
                    {
                        nDResult = fs.Read(FLPDL, 0, maxheadlength);
                    }
                    fs.Close();
                    return System.Text.Encoding.UTF8.GetString(FLPDL);
                }
                catch (Exception)
                {
                    // Rethrows unchanged, so the caller's exception handling decides what happens.
                    throw;
                }
                
        }

        /// <summary>
        /// Maps a numeric size code to a paper name: 8 gives "A3", 12 gives "B4", and any code not
        /// listed, such as 0, gives "A4". The Linux submit passes PagesPerSheet here.
        /// </summary>
        private static string GetPageSize(int i)
        {
            switch (i)
            {
                case 9:
                case 10:
                case 53:
                case 55:
                case 77:
                    return "A4";
                case 8:
                case 76:
                    return "A3";
                case 11:
                case 78:
                    return "A5";
                case 12:
                    return "B4";
                case 13:
                    return "B5";
                case 88:
                case 89:
                    return "B6";
                case 93:
                    return "16K";
                case 94:
                    return "32K";
                
            }
            return "A4";
        }
    }
}
