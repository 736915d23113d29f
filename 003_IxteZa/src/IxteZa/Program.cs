/*
 * Acts as a print backend: it reads a PostScript job from standard input, converts it to PDF,
 * signs the user in to a print server and submits the job there, returning 0 on success and 5 on
 * any failure. Run drives the whole flow. It reads the server address and mode from the DEVICE_URI
 * environment variable and the job name and user from the arguments. It stores the raw stream and
 * the PDF under filedir, named after a document number from the server. Job settings are scraped
 * from the stream's comment lines, and the helpers show status notices and ask for credentials
 * over local HTTP.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Security.Cryptography;
using System.Diagnostics;
using Qualetia.Client.Common;
using System.Net.Http;

namespace IxteZa
{
    class Program
    {
        /// <summary>
        /// Any exception escaping Run, including those from UserLogin and the server calls outside
        /// Run's inner try, is logged here and turned into exit code 5, so the process never ends
        /// with an unhandled exception.
        /// </summary>
        static int Main(string[] args)
        {
            int iRV = 5;
            try
            {
                iRV = Run(args);
            }
            catch (Exception err)
            {
                LoggerUtil.logInfo("Main" + err.Message);
                iRV = 5;
            }
            return iRV;
        }

        private static string DesKey = "DES_KEY_PLACEHOLDER";
        private static string filedir = "/tmp/";

        /// <summary>
        /// Each rejection path posts a notice through setMsg2User where it has one, then returns 5.
        /// Only a job whose upload and submission both succeed reaches the final return 0.
        /// </summary>
        private static int Run(string[] args)
        {
            string sServerAddr;
            bool bPrintStandWork = true;
            bool bMFP = true;
            LoggerUtil.initLog();
            LoggerUtil.logInfo("backend app start running.");

            sServerAddr = Environment.GetEnvironmentVariable("DEVICE_URI", EnvironmentVariableTarget.Process);
            sServerAddr = sServerAddr.Replace("IxteZa://", "");
            if (sServerAddr.Contains("-"))
            {
                if (sServerAddr.ToLower().Contains("win"))
                {
                    bMFP = false;
                }
                sServerAddr = sServerAddr.Split("-")[0];
                bPrintStandWork = false;
            }
            LoggerUtil.logInfo("sServerAddr = " + sServerAddr);

            // These defaults are what gets submitted for any setting the job stream does not
            // mention: A4, simplex (1), grayscale (1), one copy and one page.
            int iPrintServiceId = 0;
            string job_sJobName = "NoName";
            string job_sIColor = "1";

            string job_sPageSise = "A4";
            string job_sDuplex = "1";
            string job_sColor = "1";

            int job_iCopies = 1;
            int job_idDuplex = 1;
            int job_iColor = 1;
            int job_iPageCount = 1;
            int job_iPrintDir = 0;

            int iProject = 0;
            string s_iProject = "";
            int iStapleJob = 0;

            string sBackendName = "";
            // At least five arguments are required. Only three are used: args[1] is the user name
            // passed to login, args[2] the job name, and args[3] a copies string that the stream's
            // "Copies:" line can later override.
            if (args.Length >= 5)
            {
                job_sJobName = args[2];
                LoggerUtil.logInfo("backend args JobName = " + job_sJobName);
                job_sIColor = args[3];
                LoggerUtil.logInfo("backend args Copies = " + job_sIColor);
                sBackendName = args[1];
                LoggerUtil.logInfo("backend args backendUserName = " + sBackendName);
            }
            else
            {
                LoggerUtil.logInfo("backend args count error agrs.Length = " + args.Length.ToString());
                return 5;
            }

            int.Parse(job_sIColor);
            setMsg2User(job_sJobName + "开始打印!");

            // The literal "ServerAddr" is treated the same as an empty address, so the job is
            // refused before any connection is attempted.
            if (sServerAddr.Equals("ServerAddr") || string.IsNullOrEmpty(sServerAddr))
            {
                setMsg2User("服务器ip没有配置,无法提交打印!");
                return 5;
            }

            // The non-MFP mode talks to port 5002 with both flags false, while the MFP mode uses
            // port 5000 with bPrintStandWork taken from the URI.
            ServerBiz sb = new ServerBiz(sServerAddr, 5000, bPrintStandWork, true);
            if (bMFP)
            {
                sb = new ServerBiz(sServerAddr, 5000, bPrintStandWork, true);
            }
            else
            {
                sb = new ServerBiz(sServerAddr, 5002, false, false);
            }

            // The connection check comes before a document number is requested, because both file
            // names below depend on that number.
            if (!sb.IsServerConnected())
            {
                LoggerUtil.logInfo("doc no is null,exit!!! ");
                setMsg2User("无法链接服务器,作业取消!");
                return 5;
            }


            long nDocNoid = 0;
            string strDocNo = "";

            // MFP mode gets a numeric id, which is also reused as the Id of the submitted model.
            // The other mode gets a string number straight from the server.
            if (bMFP)
            {
                nDocNoid = sb.CreateDocId();
                strDocNo = nDocNoid.ToString();
            }
            else
            {
                strDocNo = sb.GetDocNo_win();
            }
            LoggerUtil.logInfo("doc no = " + strDocNo);
            // With document number 123 these become /tmp/123.raw and /tmp/123.pdf. PrintFilePath
            // later sends only "123.pdf", without the directory.
            string ps_file = string.Format("{0}{1}.raw", filedir, strDocNo);
            string pdf_file = string.Format("{0}{1}.pdf", filedir, strDocNo);

            try
            {
                //读取PS JOB接入信息
                if (Console.IsInputRedirected)
                {
                    // A device description line is written to standard output before the job is
                    // read.
                    LoggerUtil.logInfo("IsInputRedirected");
                    Console.WriteLine("file IxteZa:/ \"BraroDexPrinter\" \"BraroDexPrinter\" \"MFG:BraroDex;MDL:BraroDexPrinter;DES:BraroDexPrinter;CLS:PRINTER;CMD:POSTSCRIPT;\"\n");

                    string sLine;
                    // The whole input is copied to disk first, so the settings can be scanned
                    // afterwards and the same file handed to the PDF conversion.
                    using (FileStream fs = new FileStream(ps_file, FileMode.Create, FileAccess.Write))
                    {
                        Console.OpenStandardInput().CopyTo(fs);
                    }
                    // Reading as ISO-8859-1 maps every byte to one character, so binary data
                    // inside the PostScript cannot break line reading while the text comments are
                    // searched.
                    StreamReader sr = new StreamReader(ps_file, Encoding.GetEncoding("ISO-8859-1"));
                    do
                    {
                        sLine = sr.ReadLine();
                        if (sLine != null)
                        {
                            // Every matching line overwrites the earlier value, so the last
                            // occurrence in the stream wins. getJobParam returns the trimmed text
                            // after the key, for example "A4" from "*PageSize A4".
                            if (sLine.Contains("*PageSize"))
                            {
                                job_sPageSise = getJobParam(sLine, "*PageSize");
                                LoggerUtil.logInfo("job_sPageSise = " + job_sPageSise);
                            }
                            // Only the exact value "none", in any case, means simplex (1). Any
                            // other value, including an empty one, becomes duplex (2).
                            if (sLine.Contains("*Duplex"))
                            {
                                job_sDuplex = getJobParam(sLine, "*Duplex");
                                if (job_sDuplex.ToLower() == "none")
                                {
                                    job_sDuplex = "1";
                                }
                                else
                                {
                                    job_sDuplex = "2";
                                }

                                if (!int.TryParse(job_sDuplex, out job_idDuplex))
                                {
                                    job_idDuplex = 1;
                                }
                                LoggerUtil.logInfo("job_iDuplex = " + job_idDuplex.ToString());
                            }
                            // "%%Pages: 3" yields "3". A missing or non-numeric count falls back
                            // to 1, and this count later feeds the quota check.
                            if (sLine.Contains("%%Pages:"))
                            {
                                if (!int.TryParse(getJobParam(sLine, "%%Pages:"), out job_iPageCount))
                                {
                                    job_iPageCount = 1;
                                }
                                LoggerUtil.logInfo("job_iPageCount = " + job_iPageCount.ToString());
                            }
                            // Only "gray", in any case, counts as black and white (1). Every other
                            // colour model, or an empty value, is treated as colour (2), which
                            // later triggers the colour quota and colour permission checks.
                            if (sLine.Contains("ColorModel"))
                            {
                                job_sColor = getJobParam(sLine, "ColorModel");
                                if (job_sColor.ToLower() == "gray")
                                {
                                    job_sColor = "1";
                                }
                                else
                                {
                                    job_sColor = "2";
                                }

                                if (!int.TryParse(job_sColor, out job_iColor))
                                {
                                    job_iColor = 1;
                                }
                                LoggerUtil.logInfo("job_iColor = " + job_iColor.ToString());

                            }
                            // The "Copies:" value replaces the copies string taken from args[3].
                            // An unparsable value makes the count 1.
                            if (sLine.Contains("Copies:"))
                            {
                                job_sIColor = getJobParam(sLine, "Copies:");
                                if (!int.TryParse(job_sIColor, out job_iCopies))
                                {
                                    job_iCopies = 1;
                                }
                                LoggerUtil.logInfo("job_iCopies = " + job_iCopies.ToString());

                            }

                            // The checks run in order and the later ones win, so a value
                            // containing both "single" and "dual" gives 2. A value containing none
                            // of the three words leaves the previous staple setting unchanged.
                            if (sLine.Contains("%%StapleJob="))
                            {
                                string tmpSt = getJobParam(sLine, "%%StapleJob=");
                                if (tmpSt.ToLower().Contains("off"))
                                {
                                    iStapleJob = 0;
                                }

                                if (tmpSt.ToLower().Contains("single"))
                                {
                                    iStapleJob = 1;
                                }
                                if (tmpSt.ToLower().Contains("dual"))
                                {
                                    iStapleJob = 2;
                                }
                                LoggerUtil.logInfo("StapleJob = " + tmpSt + ":" + iStapleJob);
                            }

                        }
                        // One progress line is written to standard output for each line read from
                        // the stored job.
                        if (sLine != null)
                        {
                            Console.WriteLine("IxteZa Printing");
                        }
                    } while (sLine != null);
                    sr.Close();

                }
                else
                {
                    LoggerUtil.logInfo("IsInputRedirected not ");
                    setMsg2User("无法获取作业流,作业取消.");
                    return 5;
                }

                LoggerUtil.logInfo("ps2pdf in ");
                // The conversion's return value is ignored. Success is judged only by whether the
                // PDF file exists afterwards.
                ps2pdf(ps_file, pdf_file, job_sColor);
                LoggerUtil.logInfo("ps2pdf not ");
                if (File.Exists(pdf_file))
                {
                    LoggerUtil.logInfo("pdf file = " + pdf_file);
                }
                else
                {
                    LoggerUtil.logInfo("pdf file is not Exists. quit !!!");
                    setMsg2User("文件转换失败,作业取消.");
                    return 5;
                }
            }
            catch (Exception err)
            {
                // An exception while reading or converting is only logged here. Execution then
                // continues to login and upload without a return.
                LoggerUtil.logInfo("err2 + " + err.Message);
            }
            int iUserId = 0;
            // A result of 0 or less means the user cancelled or failed every login attempt.
            iUserId = UserLogin(sBackendName, sb);

            if (iUserId <= 0)
            {
                LoggerUtil.logInfo("can not get user. quit !!!");
                setMsg2User("用户认证失败作业取消.");
                return 5;
            }

            LoggerUtil.logInfo("userID = " + iUserId.ToString());
            LoggerUtil.logInfo("pdfFile = " + pdf_file.ToString());
            //检查权限
            if (!bMFP)
            {
                // Permission, quota, end date and colour checks run only in non-MFP mode. MFP jobs
                // go straight from login to upload.
                int iRetPermissions;
                iRetPermissions = sb.GetUserPrintAuth(iUserId, sServerAddr);

                // Code 4 rejects the job. Code 5 requires an approver id above 0 and records the
                // job name as the approval text. Every other code passes.
                switch (iRetPermissions)
                {
                    case 4:
                        LoggerUtil.logInfo("job color,user have no print auth. quit !!!");
                        setMsg2User("用户没有打印权限作业取消.");
                        return 5;
                    case 5:  //部门审批
                        iProject = sb.GetApprover(iUserId, sServerAddr);
                        s_iProject = job_sJobName;
                        if (iProject <= 0)
                        {
                            setMsg2User("未找到审批人,作业取消.");
                            return 5;
                        }
                        break;
                    default:
                        LoggerUtil.logInfo("判断用户权限 通过");
                        break;
                }

                //检查配额
                UserLimitedModel ulm = sb.getUserLimited(iUserId, sServerAddr);
                // For 3 pages and 2 copies the job needs 6. It is refused when the matching colour
                // or black quota is below 6.
                int liPrintCount = job_iPageCount * job_iCopies;
                if (ulm != null)
                {
                    if (job_iColor == 2)
                    {
                        if (ulm.PrintColor < liPrintCount && ulm.PrintColor != null)
                        {
                            setMsg2User("超出配额限制-作业取消.");
                            return 5;
                        }
                        LoggerUtil.logInfo("彩色打印配额足够 !!!");
                    }
                    else
                    {
                        if (ulm.PrintBlack < liPrintCount && ulm.PrintBlack != null)
                        {
                            setMsg2User("超出配额限制-作业取消.");
                            return 5;
                        }
                        LoggerUtil.logInfo("黑白打印配额足够 !!!");
                    }
                    //检查使用截止日期
                    if (!string.IsNullOrEmpty(ulm.EndDate.ToString()))
                    {
                        // The end date is compared with the current time minus one day, so access
                        // is refused only once the end date lies more than a day in the past.
                        if (DateTime.Compare(DateTime.Parse(ulm.EndDate.ToString()), DateTime.Now.AddDays(-1)) < 0)
                        {
                            setMsg2User("超过用户允许打印时间.");
                            return 5;
                        }
                    }
                }
                else
                {
                    // A null quota record from the server is treated as over the limit, and the
                    // job is refused.
                    setMsg2User("该账户超过打印限量-作业取消.");
                    return 5;
                }

                // This check runs after the quota check, so a colour job needs both enough colour
                // quota and a colour permission level of at least 2.
                if (job_iColor == 2 && sb.GetUserColorAuth(iUserId, sServerAddr) < 2)
                {
                    LoggerUtil.logInfo("job color,user have no color auth. quit !!!");
                    setMsg2User("用户没有彩色打印权限作业取消.");
                    return 5;
                }

            }


            // The PDF is uploaded before the job record is written, so a failed upload ends the
            // run without any submission.
            if (!sb.UpLoadFile(iUserId, pdf_file))
            {
                LoggerUtil.logInfo("UploadFile is not true,job canceled!");
                setMsg2User("上传打印作业失败作业取消.");
                return 5;
            }
            LoggerUtil.logInfo("UploadFile end");

            //写入打印数据库
            bool bbSubmitDocEd = false;

            // MFP mode sends a boolean-returning submission with the pre-created id and the raw
            // page-size text.
            if (bMFP)
            {
                SubmitDocumentModel sdm = new SubmitDocumentModel()
                {
                    Id = nDocNoid,
                    UserId = iUserId,
                    DocNo = strDocNo,
                    DocName = job_sJobName,
                    ColorType = job_iColor,
                    SimpleDuplexType = job_idDuplex,
                    PrintDirection = 1,
                    PageSize = job_sPageSise,
                    PageCount = job_iPageCount,
                    Copies = job_iCopies,
                    PrintFilePath = strDocNo + ".pdf",
                    PrinterInfoId = 0,
                    PrinterName = "",
                    StapleJob = iStapleJob,
                };

                bbSubmitDocEd = sb.SubmitDoc(sdm);
            }
            else
            {
                // The non-MFP model converts the page size to a numeric code with getPaperKindNum
                // and carries the approver id and text set by permission code 5. When no approval
                // was needed, the approver id is 0 and the text is empty.
                SubmitDocumentModel_windows sdm = new SubmitDocumentModel_windows()
                {
                    UserId = iUserId,
                    DocNo = strDocNo,
                    Name = job_sJobName,
                    ColorType = job_iColor,
                    SimpleDuplexType = job_idDuplex,
                    PrintDirection = 1,
                    PageSize = getPaperKindNum(job_sPageSise),
                    PageHeight = 0,
                    PageWidth = 0,
                    PageCount = job_iPageCount,
                    Copies = job_iCopies,
                    PaperSource = 15,
                    PrintFilePath = strDocNo + ".pdf",
                    TxtFilePath = "",
                    ClientPrinterDrive = "GARVAREN Driver",
                    ClientPrinterName = "GARVAREN Driver",
                    PrintServiceId = iPrintServiceId,
                    ProjectInfoId = -1,
                    IsApproval = job_iPrintDir,
                    ApprovalUserId = iProject,
                    ApprovalText = s_iProject,
                    IsWatermark = 1,
                    PrinterInfoId = 0,
                    IsSecret = 0,
                    DocFilePath = strDocNo + ".pdf",
                    DocumentType = 1,
                    PrinterName = ""
                };
                // A null or empty returned id counts as a failed submission.
                string sDocID = sb.SubmitDocument(sdm);
                LoggerUtil.logInfo("SubmitDocument return = " + sDocID);
                if (string.IsNullOrEmpty(sDocID))
                {
                    bbSubmitDocEd = false;
                }
                else
                {
                    bbSubmitDocEd = true;
                }
            }

            if (bbSubmitDocEd)
            {
                setMsg2User(job_sJobName + "作业提交成功");
            }
            else
            {
                setMsg2User(job_sJobName + "作业提交失败");
                LoggerUtil.logInfo("SubmitDoc failed ,job canceled!");
                return 5;
            }

            // 0 is the only success code. Every failure path in Run returns 5.
            return 0;
        }

        //检查打印服务器
        public static bool isConnectedPrintServer(string serverIP, int port)
        {
            // IPAddress.Parse throws a FormatException for a host name or malformed text, and that
            // exception is not caught by the SocketException handler below.
            IPEndPoint ipe = new IPEndPoint(IPAddress.Parse(serverIP), port);
            bool isConnected = false;
            {
                try
                {
                    using (Socket scoket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp))
                    {
                        // The method returns true whenever the asynchronous connect has completed
                        // within the one-second wait. The wait is bounded so an unreachable host
                        // cannot block for the full socket timeout.
                        IAsyncResult result = scoket.BeginConnect(ipe, null, null);
                        result.AsyncWaitHandle.WaitOne(1000, true);
                        if (result.IsCompleted)
                        {
                            scoket.Close();
                            isConnected = true;
                        }
                    }
                }
                catch (SocketException)
                {
                }
            }
            return isConnected;
        }

        /// <summary>
        /// Splits on the whole key and returns the trimmed second piece. "%%Pages: 3" splits on
        /// "%%Pages:" into "" and " 3", giving "3". A line where the key appears twice yields only
        /// the text between the two occurrences, and a line without the key gives "".
        /// </summary>
        private static string getJobParam(string s, string s2)
        {
            string[] rets = s.Split(s2);
            if (rets.Length >= 2)
            {
                return rets[1].Trim();
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Runs chmod with mode 666 on the given path, with /root as the working directory, and
        /// returns whatever Execute returns for a 10000 limit.
        /// </summary>
        private static string setDirAc(string sDir)
        {
            string sLineArguments3 = " 666 " + sDir;
            RunCommand RunCmd3 = new RunCommand("chmod", sLineArguments3, "/root");
            return RunCmd3.Execute(10000);
        }

        /// <summary>
        /// Posts a status notice to a local HTTP service under a fixed title, with the message
        /// URL-escaped. The call blocks on the result for up to 60 seconds, and any failure is
        /// swallowed so a notice can never abort a job.
        /// </summary>
        private static void setMsg2User(string msg)
        {
            try
            {
                using (HttpClient http = new HttpClient())
                {
                    http.Timeout = new TimeSpan(0, 0, 60);

                    var result = http.GetAsync("http://localhost:7000/Msg/Notify?title=云打印&msg=" + Uri.EscapeDataString(msg)).Result;

                };
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Asks a local HTTP service for credentials. forceshow adds msg=error to the query.
        /// Exceptions from the request are not caught here and reach UserLogin's callers.
        /// </summary>
        private static bool getAccountPwd(out string account, out string pwd, bool forceshow = false)
        {
            string apiurl;
            using (HttpClient http = new HttpClient())
            {
                http.Timeout = new TimeSpan(0, 0, 60);
                if (forceshow)
                {
                    apiurl = "http://localhost:7000/User/Get?msg=error";
                }
                else
                {
                    apiurl = "http://localhost:7000/User/Get";
                }

                var result = http.GetAsync(apiurl).Result;

                if (result.IsSuccessStatusCode)
                {
                    var s = result.Content.ReadAsStringAsync().Result;
                    // A reply containing "cancel" in any case is treated as the user cancelling,
                    // and the method returns false with empty outputs.
                    if (s.ToLower().Contains("cancel"))
                    {
                        account = "";
                        pwd = "";
                        return false;
                    }
                    else
                    {
                        // A reply such as "abc|xyz" gives account "abc" and password "xyz". Only
                        // the first two pieces are used, so a password containing "|" is cut off
                        // at the next pipe. A successful reply without "|" falls through to a
                        // false result.
                        if (s.ToLower().Contains("|"))
                        {
                            string[] aps = s.Split("|");
                            account = aps[0];
                            pwd = aps[1];
                            return true;
                        }
                    }

                }
                else
                {
                    LoggerUtil.logInfo("get account password error,StatusCode:" + result.StatusCode.ToString());
                }
                account = "";
                pwd = "";
                return false;
            };
        }

        /// <summary>
        /// Opens a TCP connection to a fixed address on port 515, writes the message as UTF-8 and
        /// closes. Every error is swallowed.
        /// </summary>
        private static void sendMsg2tcpserver(string smsg)
        {
            try
            {
                // Create a TcpClient.
                // The client requires a TcpServer that is connected
                // to the same address specified by the server and port
                // combination.
                TcpClient t = new TcpClient();
                t.Connect(IPAddress.Parse("192.168.18.63"), 515);

                NetworkStream stream = t.GetStream();
                stream.Write(Encoding.UTF8.GetBytes(smsg));
                stream.Close();
                stream.Dispose();
                t.Close();
                t.Dispose();

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The color argument is not used in the command line. Placeholder {0} is the input
        /// PostScript path and {1} the quoted output path.
        /// </summary>
        static int ps2pdf(string psfile, string pdffile, string color)
        {
            // The pdfwrite device with -dBATCH and -dNOPAUSE runs without interaction. FlateEncode
            // with automatic filtering turned off compresses colour images losslessly.
            string command = " -q -dCompatibilityLevel=1.4 -dNOPAUSE -dBATCH -dSAFER -sDEVICE=pdfwrite -sOutputFile=\"{1}\" -dAutoRotatePages=/PageByPage -dAutoFilterColorImages=false -dColorImageFilter=/FlateEncode -dPDFSETTINGS=/prepress -f {0}";
            RunCommand RunCmd1 = new RunCommand("/usr/bin/gs", string.Format(command, psfile, pdffile), "/usr/bin");

            // The result of Execute is discarded and 0 is always returned. Run checks whether the
            // PDF file exists instead.
            RunCmd1.Execute(10000);
            return 0;
        }

        /// <summary>
        /// Opens a TCP connection to the server on port 5002 and returns the text before the first
        /// ':' of the local endpoint, which is the local IPv4 address used for that route. Any
        /// failure returns null.
        /// </summary>
        public static string GetLocalIP(string serverAddr)
        {
            try
            {
                int port = 5002;
                Socket sock = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                sock.Connect(serverAddr, port);

                return sock.LocalEndPoint.ToString().Split(':')[0];
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns a user id above 0 on success, or 0 when the user cancels or runs out of
        /// attempts.
        /// </summary>
        private static int UserLogin(string sBackendName, ServerBiz sb)
        {
            string account = sBackendName, password = "";
            UserDto userDto = null;
            int iCheckCount = 0;

            // The first attempt uses the backend user name with an empty password, so no prompt is
            // shown when the server accepts the account alone.
            userDto = sb.LoginByAccount(account, "");
            if (userDto != null)
                return userDto.Id;

            LoggerUtil.logInfo("LoginByAccount fail,tankuang renzheng!");
            //第二步,弹出登录框            
            if (getAccountPwd(out account, out password, false))
            {
                // The first prompt is shown without the error flag. Only a cancel or an unusable
                // reply ends the method here without retrying.
                userDto = sb.Login(account, password, "");
                if (userDto != null)
                {
                    return userDto.Id;
                }
                //失败,提示账号错误，重新输入
                do
                {
                    // The retry loop runs while the counter is 0 through 5, allowing up to six
                    // more prompts, and the notice counts down from 5 to 0. A cancel or an
                    // unusable reply at any prompt ends the login with 0.
                    setMsg2User(string.Format("账号密码错误,还有{0}次机会重试!", 5 - iCheckCount));
                    if (getAccountPwd(out account, out password, true))
                    {
                        userDto = sb.Login(account, password, "");
                        if (userDto != null)
                        {
                            return userDto.Id;
                        }
                    }
                    else
                    {
                        LoggerUtil.logInfo("user cancel job!");
                        return 0;
                    }
                    iCheckCount++;
                } while (iCheckCount <= 5);

                LoggerUtil.logInfo("VerifyAccount count >5 ,exit!");
                return 0;
            }
            else
            {
                LoggerUtil.logInfo("user cancel job!");
                return 0;
            }
        }
        /// <summary>
        /// Matching ignores case, so "A4" and "a4" both give "9". Any size not listed, including an
        /// empty string, gives "0".
        /// </summary>
        private static string getPaperKindNum(string pagesize)
        {
            switch (pagesize.ToLower())
            {
                case "a4":
                    return "9";
                case "a3":
                    return "8";
                case "a5":
                    return "11";
                case "b4":
                    return "12";
                case "b5":
                    return "13";
                case "b6":
                    return "88";
                case "8k":
                    return "129";
                case "16k":
                    return "130";
                case "32k":
                    return "131";
                default:
                    return "0";
            }
        }
    }

}
