/*
 * Client-side gateway from a multifunction printer integration to a remote business service: each
 * public method picks an endpoint with ConfigUtils.GetBusinessUrl and sends its argument through
 * the inherited Get helper, then adapts the reply into entity types. Most device-bound calls first
 * resolve the printer's IP with GetTerminalDevice, which also records the sync server address in
 * AppContext.SynServerIp as a side effect. A static pair of methods tracks whether the backup
 * server is in use and probes the primary in the background to switch back. The shared MfpService
 * instance is the one those static methods and the device lookups call through. Money and prices
 * arrive as integer hundredths and are scaled to decimals here.
 */
using GARVAREN.Entity;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using JobType = GARVAREN.Entity.JobType;
using GalbeNex.SDK.Dradevio.Common;
using GalbeNex.SDK.DradevioMFP.Common;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using GalbeNex.SDK.DradevioMFP;
using CSR.SDK.Konica;
using System.IO;
using CSR.Common;
using AppContext = GalbeNex.SDK.DradevioMFP.Common.AppContext;

namespace TORTALIN.DradevioMFP
{
    public class RemoteService : BaseBll
    {
        public SdkServiceModel sdkService { get; set; }
        private static string serverIp = "";
        /// <summary>
        /// Shared instance that the static connection probes and the instance methods use for their
        /// calls, so all of them go through one object.
        /// </summary>
        public static RemoteService MfpService = new RemoteService();

        //使用备用服务器
        private static volatile bool _isBackLinkServer = false;

        /// <summary>
        /// Chooses which server address to use. When the backup flag is already set, it returns the
        /// backup address at once and starts LinkPrimaryServerTest in the background, so a later
        /// call can move back to the primary. Otherwise it treats a successful GetServerDateTimeNow
        /// call as proof that the primary is reachable. Any exception from that call switches to
        /// the backup, but only if a backup address is configured. If none is configured, it logs
        /// the error and still returns the primary address.
        /// </summary>
        private static string CheckRemoteServerConnection()
        {
            // While the backup is in use, the caller does not wait for the primary probe, so the
            // returned address can lag one call behind a recovered primary.
            if (_isBackLinkServer)
            {
                Task.Factory.StartNew<bool>(LinkPrimaryServerTest);
                return IPSC.BackServerIp;
            }

            S_TerminalServer terminalServ = new S_TerminalServer();
            terminalServ.Name = IPSC.ServerIp;
            terminalServ.ServerIp = IPSC.ServerIp;
            terminalServ.TerminalNumber = 0;
            terminalServ.Brand = Brand.Dradevio;

            try
            {
                MfpService.GetServerDateTimeNow();
                return IPSC.RemoteServerIp;
            }
            catch (Exception ex)
            {
                try
                {
                    if (!string.IsNullOrEmpty(IPSC.BackServerIp))
                    {
                        // Setting the flag here makes every later call take the fast backup path
                        // until a background probe succeeds.
                        _isBackLinkServer = true;
                        LogHelper.WriteInfo("使用备份的服务器Ip地址：" + IPSC.BackServerIp);
                        return IPSC.BackServerIp;
                    }
                }
                catch
                {
                    LogHelper.WriteException("CheckRemoteServerConnection", ex);
                }
                LogHelper.WriteException("CheckRemoteServerConnection", ex);
            }
            return IPSC.RemoteServerIp;
        }

        /// <summary>
        /// Background probe of the primary server. It clears the backup flag only when
        /// GetServerDateTimeNow returns without throwing. On failure the flag stays set and the
        /// exception is only logged, so the next CheckRemoteServerConnection call starts another
        /// probe.
        /// </summary>
        private static bool LinkPrimaryServerTest()
        {
            bool isOk = false;
            S_TerminalServer terminalServ = new S_TerminalServer();
            terminalServ.Name = IPSC.ServerIp;
            terminalServ.ServerIp = IPSC.ServerIp;
            terminalServ.TerminalNumber = 0;
            terminalServ.Brand = Brand.Dradevio;
            try
            {
                MfpService.GetServerDateTimeNow();
                _isBackLinkServer = false;
                isOk = true;
            }
            catch (Exception ex)
            {
                LogHelper.WriteException("LinkPrimaryServerTest", ex);
            }
            return isOk;
        }

        #region 网络认证
        /// <summary>
        /// Sends the enum's integer value rather than its name, so the server side must use the
        /// same numbering as LicenseKey.
        /// </summary>
        public bool GetAuthorityIsOpen(LicenseKey auth)
        {
            return Get<bool>(ConfigUtils.GetBusinessUrl("GetConfig"), (int)auth);
        }
        #endregion

        public int GetColorAuth(int userId)
        {
            return Get<int>(ConfigUtils.GetBusinessUrl("GetColorAuth"), userId);
        }

        /// <summary>
        /// Returns whatever the most recent GetTerminalDevice call stored. It stays at its prior
        /// value until a device lookup has run with a non-null SynServerIp.
        /// </summary>
        public string GetBackPrintServerIp()
        {
            return AppContext.SynServerIp;
        }

        /// <summary>
        /// 生成单号
        /// </summary>
        /// <returns></returns>
        public string GenerateNo()
        {
            return Get<string>(ConfigUtils.GetBusinessUrl("CreateDocNo"), null);
        }

        /// <summary>
        /// 根据打印机IP地址获取设备信息
        /// </summary>
        /// <param name="IpAddress"></param>
        /// <returns></returns>
        public PrinterSdkInfoModel GetPrinterSdkInfo(string IpAddress)
        {
            return Get<PrinterSdkInfoModel>(ConfigUtils.GetBusinessUrl("GetPrinterSdkInfo"), IpAddress);
        }

        /// <summary>
        /// 根据打印机IP地址获取设备信息
        /// </summary>
        /// <param name="IpAddress"></param>
        /// <returns></returns>
        public S_TerminalDevice GetTerminalDevice(string IpAddress)
        {
            if (!IpAddress.Contains("."))
            {
                var part1 = IpAddress.Substring(0, 3);
                var part2 = IpAddress.Substring(3, 3);
                var part3 = IpAddress.Substring(6, 3);
                var part4 = IpAddress.Substring(9, 3);
                IpAddress = Convert.ToInt32(part1) + "." + Convert.ToInt32(part2) + "." + Convert.ToInt32(part3) + "." + Convert.ToInt32(part4);
            }
            var res = GetPrinterSdkInfo(IpAddress);
            // An unknown printer yields null, and every caller in this class treats null as "stop
            // and return nothing".
            if (res == null)
                return null;
            var model = new S_TerminalDevice()
                {
                    Brand = Brand.Dradevio,
                    Id = res.Id,
                    Ip = IpAddress,
                    UserName = "admin",
                    IsNetWorkAuth = res.IsNetAuth == 1,
                    IsPrintJobChose = res.IsOpenPrintList == 1,
                    IsScanToMail = res.IsScanToEamil == 1
                };
            var data = JsonUtils.Deserialize<SDKConfigData>(res.ConfigData);
            model.PassWord = data.PassWord;
            model.DeviceVersion = data.DeviceVersion;
            if (res.SynServerIp != null)
            {
                var strvs = res.SynServerIp.Split(';');
                if (strvs.Length == 1)
                {
                    AppContext.SynServerIp = res.SynServerIp;
                }
                else if (strvs.Length > 1)
                {
                    AppContext.SynServerIp = strvs[0];
                }
            }
            return model;
        }

        /// <summary>
        /// 根据打印机IP地址获取设备信息(带认证方式)
        /// </summary>
        /// <param name="IpAddress"></param>
        /// <returns></returns>
        public S_TerminalDevice GetTerminalDevice(string IpAddress, out string KMAuthType)
        {
            // Default reported when the lookup fails before the config is read. A successful read
            // overwrites it with the configured value, which may be null.
            KMAuthType = "1";               //默认用户名+密码认证
            if (!IpAddress.Contains("."))
            {
                var part1 = IpAddress.Substring(0, 3);
                var part2 = IpAddress.Substring(3, 3);
                var part3 = IpAddress.Substring(6, 3);
                var part4 = IpAddress.Substring(9, 3);
                IpAddress = Convert.ToInt32(part1) + "." + Convert.ToInt32(part2) + "." + Convert.ToInt32(part3) + "." + Convert.ToInt32(part4);
            }
            var res = GetPrinterSdkInfo(IpAddress);
            if (res == null)
                return null;
            var model = new S_TerminalDevice()
            {
                Brand = Brand.Dradevio,
                Id = res.Id,
                Ip = IpAddress,
                UserName = "admin",
                IsNetWorkAuth = res.IsNetAuth == 1,
                IsPrintJobChose = res.IsOpenPrintList == 1,
                IsScanToMail = res.IsScanToEamil == 1
            };
            var data = JsonUtils.Deserialize<SDKConfigData>(res.ConfigData);
            model.PassWord = data.PassWord;
            model.DeviceVersion = data.DeviceVersion;
            KMAuthType = data.KMAuthType;
            if (res.SynServerIp != null)
            {
                var strvs = res.SynServerIp.Split(';');
                if (strvs.Length == 1)
                {
                    AppContext.SynServerIp = res.SynServerIp;
                }
                else if (strvs.Length > 1)
                {
                    AppContext.SynServerIp = strvs[0];
                }
            }
            return model;
        }

        /// <summary>
        /// 绑定卡
        /// </summary>
        /// <param name="ipAddress"></param>
        /// <param name="cardNo"></param>
        /// <param name="account"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        public LoginInfoModel CardRegistered(string ipAddress, string cardNo, string account, string password)
        {
            var vm = new UserBindCardModel();
            var device = MfpService.GetTerminalDevice(ipAddress);
            if (device == null)
                return null;
            vm.PrinterInfoId = device.Id;
            vm.CardNo = cardNo;
            vm.Account = account;
            vm.Password = password;
            return Get<LoginInfoModel>(ConfigUtils.GetBusinessUrl("BindCard"), vm);

        }
        /// <summary>
        /// 通过卡号登录系统
        /// </summary>
        /// <param name="cardNo"></param>
        /// <param name="ipAddress"></param>
        /// <param name="cardLogin"></param>
        /// <returns></returns>
        public S_USER UserLogin(string cardNo, string ipAddress, bool cardLogin, out bool isCardReg, out string err)
        {
            isCardReg = false;
            err = null;
            var device = MfpService.GetTerminalDevice(ipAddress);
            if (device == null)
                return null;
            var vm = new CardLoginModel();
            vm.CardNo = cardNo;
            vm.PrinterInfoId = device.Id;
            ResultStatus status;
            // The status out-parameter is read below only when no user came back, so its value on
            // success does not matter here.
            var user = Get<LoginInfoModel>(ConfigUtils.GetBusinessUrl("CardLogin"), vm, out status);
            if (user != null)
            {
                //返回默认的账户
                if (string.IsNullOrEmpty(user.Account))
                {
                    return null;
                }
                else
                {
                    return new S_USER { ID = user.Account, S_USER_ID = user.Id, EMAIL = user.Email, NAME = user.Name };
                }
            }
            // Only NotAllowToPrint changes an output. All the other listed cases fall through to
            // the same error-text path.
            switch (status)
            {
                case ResultStatus.NotAllowToPrint:
                    isCardReg = true;
                    break;
                case ResultStatus.XSSParam:         //非法字符
                    break;
                case ResultStatus.LackParam:
                    break;
                case ResultStatus.NotFoundUser:     //找不到用户
                    break;
                case ResultStatus.UnknowException:
                    break;
                case ResultStatus.ServiceError:     //服务异常
                case ResultStatus.TeriminalDisabled:    //设备未注册
                    break;
            }
            err = ResultStatusExtension.GetText(status, "zh");
            return null;
        }

        /// <summary>
        /// 用户登录
        /// </summary>
        /// <param name="ipAddress"></param>
        /// <param name="isCardReg"></param>
        /// <returns></returns>
        public S_USER UserLogin(string account, string ipAddress, string password,out bool isCardReg)
        {
            isCardReg = true;
            var par = new PrinterLoginParam();
            par.Account = account;
            par.Password = password;
            #region 默认流程
            // The device lookup is attempted a second time before giving up, so one failed lookup
            // does not end the login.
            var device = MfpService.GetTerminalDevice(ipAddress);
            if (device == null)
            {
                device = MfpService.GetTerminalDevice(ipAddress);
                if (device == null)
                {
                    return null;
                }
            }
            #endregion
            par.PrinterId = device.Id;
            string err;
            // This overload of Get reports failure as an error string instead of a ResultStatus,
            // which is why the outcome is inferred from the text.
            var user = Get<LoginInfoModel>(ConfigUtils.GetBusinessUrl("UserLogin"), par,out err);

            if (user != null)
            {
                if (string.IsNullOrEmpty(user.Account))
                {
                    return null;
                }
                else
                {
                    return new S_USER { ID = user.Account, S_USER_ID = user.Id, EMAIL = user.Email, NAME = user.Name };
                }
            }

            if (!string.IsNullOrEmpty(err))
            {
                if (err.Contains("无权限"))
                {
                    isCardReg = false;
                }
            }
            return null;
        }

        /// <summary>
        /// 通过网络卡登录认证
        /// </summary>
        /// <param name="account"></param>
        /// <param name="ipAddress"></param>
        /// <param name="password"></param>
        /// <param name="isCardReg"></param>
        /// <returns></returns>
        public S_USER UserLogin4NetCard(string account, string ipAddress, string password, out bool isCardReg)
        {
            isCardReg = true;
            var par = new PrinterLoginParam();
            #region 网络卡逻辑传入密文
            par.Account = account;
            par.Password = password;
            #endregion

            #region 默认流程
            var device = MfpService.GetTerminalDevice(ipAddress);
            if (device == null)
            {
                device = MfpService.GetTerminalDevice(ipAddress);
                if (device == null)
                {
                    return null;
                }
            }
            #endregion

            par.PrinterId = device.Id;
            string err;
            //调用BIPS网络卡登录接口
            var user = Get<LoginInfoModel>(ConfigUtils.GetBusinessUrl("UserLogin4NetCard"), par, out err);

            if (user != null)
            {
                if (string.IsNullOrEmpty(user.Account))
                {
                    return null;
                }
                else
                {
                    return new S_USER { ID = user.Account, S_USER_ID = user.Id, EMAIL = user.Email, NAME = user.Name };
                }
            }

            // A failure with no error text leaves isCardReg true, exactly as in the password
            // login.
            if (!string.IsNullOrEmpty(err))
            {
                if (err.Contains("无权限"))
                {
                    isCardReg = false;
                }
            }
            return null;
        }

        /// <summary>
        /// 登录自动出图
        /// </summary>
        /// <param name="ipAddress"></param>
        /// <param name="userId"></param>
        public void LoginReleasePrintJob(string ipAddress, int userId)
        {
            var printer = MfpService.GetTerminalDevice(ipAddress);
            if (printer == null)
                return;
            if (printer.IsPrintJobChose != true)      //开启打印控制
            {
                var vm = new SdkPrintModel();
                vm.UserId = userId;
                vm.PrinterInfoId = printer.Id;
                Get(ConfigUtils.GetBusinessUrl("LoginReleaseJob"), vm);
            }
        }

        /// <summary>
        /// Maps the remote user into an S_USER, and treats a record with an empty account the same
        /// as a missing one.
        /// </summary>
        public S_USER GetUser(int id)
        {
            var user = Get<UserInfoModel>(ConfigUtils.GetBusinessUrl("GetUser"), id);
            if (user != null)
            {
                if (string.IsNullOrEmpty(user.Account))
                {
                    return null;
                }
                else
                {
                    return new S_USER { ID = user.Account, S_USER_ID = user.Id, NAME = user.Name, EMAIL = user.Email };
                }
            }
            return null;
        }

        /// <summary>
        /// Same emptiness rule as GetUser, but it returns the service model itself rather than an
        /// S_USER.
        /// </summary>
        public UserInfoModel GetTORTALINUser(int id)
        {
            var user = Get<UserInfoModel>(ConfigUtils.GetBusinessUrl("GetUser"), id);
            if (user != null)
            {
                if (string.IsNullOrEmpty(user.Account))
                {
                    return null;
                }
                else
                {
                    return user;
                }
            }
            return null;
        }
        public int GetUserId(string account)
        {
            return Get<int>(ConfigUtils.GetBusinessUrl("GetUserIdByAccount"), account);
        }

        /// <summary>
        /// 获取打印机的价格
        /// </summary>
        /// <param name="ipAddress"></param>
        /// <returns></returns>
        public T_Cost GetCostPriceByPrinter(string ipAddress)
        {
            var terminal = MfpService.GetTerminalDevice(ipAddress);
            if (terminal != null)
            {
                var id = terminal.Id;
                var data = Get<PriceInfoModel>(ConfigUtils.GetBusinessUrl("GetPrinterPrice"), id);
                if (data == null)
                    return null;
                var cost = new T_Cost();
                var sps = new List<S_CostPrice>();
                // The outer index picks the job type and the inner index the paper, so the list
                // order is Copy a4, Copy a3, Print a4, Print a3, Scan a4, Scan a3.
                for (var i = 0; i < 3; i++)
                {
                    for (var j = 0; j < 2; j++)
                    {
                        var model = new S_CostPrice();
                        if (i == 0)
                        {
                            model.JobType = JobType.Copy;
                            model.SingleBlock = GetNumber(data.CopyBlack);
                            model.DoubleBlock = GetNumber(data.CopyBlack);
                            model.SingleColor = GetNumber(data.CopyColor);
                            model.DoubleColor = GetNumber(data.CopyColor);
                        }
                        else if (i == 1)
                        {
                            model.JobType = JobType.Print;
                            model.SingleBlock = GetNumber(data.PrintBlack);
                            model.DoubleBlock = GetNumber(data.PrintBlack);
                            model.SingleColor = GetNumber(data.PrintColor);
                            model.DoubleColor = GetNumber(data.PrintColor);
                        }
                        else
                        {
                            model.JobType = JobType.Scan;
                            model.SingleBlock = GetNumber(data.Scan);
                            model.DoubleBlock = GetNumber(data.Scan);
                            model.SingleColor = GetNumber(data.Scan);
                            model.DoubleColor = GetNumber(data.Scan);
                        }
                        if (j == 0)
                        {
                            model.Paper = "a4";
                        }
                        else
                        {
                            model.Paper = "a3";
                        }
                        sps.Add(model);
                    }
                }
                cost.Sprice = sps;
                return cost;
            }
            return null;
        }

        /// <summary>
        /// Turns a price held in hundredths into a decimal amount, for example 150 becomes 1.50,
        /// and keeps a missing price as null rather than zero.
        /// </summary>
        private decimal? GetNumber(long? price)
        {
            if (price != null)
            {
                return price.Value / 100m;
            }
            return null;
        }

        /// <summary>
        /// The balance arrives as an integer in hundredths, for example 1234 becomes 12.34.
        /// Whatever Get returns for a failed call is scaled the same way.
        /// </summary>
        public decimal GetMoneyByuserId(int userId)
        {
            var res = Get<Int32>(ConfigUtils.GetBusinessUrl("GetUserMoney"), userId);
            return res / 100m;
        }

        /// <summary>
        /// 复印或者扫描添加文件
        /// </summary>
        /// <param name="doc"></param>
        public void CopyOrScanAddFile(DocumentSdkAddModel doc)
        {
            Get(ConfigUtils.GetBusinessUrl("AddDocument"), doc);
        }

        /// <summary>
        /// 复印或者扫描修改文件状态
        /// </summary>
        /// <param name="doc"></param>
        public void UpdateDocument(DocumnetSdkCompleteModel doc)
        {
            Get(ConfigUtils.GetBusinessUrl("UpdateComplete"), doc);
        }

        /// <summary>
        /// 根据单号获取作业Id
        /// </summary>
        /// <param name="DocNo"></param>
        /// <returns></returns>
        public int GetJobId(string DocNo)
        {
            return Get<int>(ConfigUtils.GetBusinessUrl("GetDocumentId"), DocNo);

        }

        /// <summary>
        /// 平台打印保留是否开启
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public bool GetUserIsRetain(int userId)
        {
            return Get<bool>(ConfigUtils.GetBusinessUrl("IsOfficeCopy"), userId);
        }

        /// <summary>
        /// 获取文件转换中的服务器
        /// </summary>
        /// <returns></returns>
        public List<ServiceInfoModel> GetFileServiceList()
        {
            // A null reply becomes an empty list, so callers can enumerate the result without a
            // null check.
            var res = Get<List<ServiceInfoModel>>(ConfigUtils.GetBusinessUrl("GetFileServiceList"), null);
            if (res == null)
            {
                return new List<ServiceInfoModel>();
            }
            return res;
        }

        public EmailModel GetSendEmailSetting()
        {
            return Get<EmailModel>(ConfigUtils.GetBusinessUrl("GetSendEmailSetting"), null);
        }

        /// <summary>
        /// CheckRemoteServerConnection and LinkPrimaryServerTest use this as their reachability
        /// probe. DateTime.Parse throws on a null or unparsable reply, and those callers treat that
        /// throw as an unreachable server.
        /// </summary>
        public DateTime GetServerDateTimeNow()
        {
            return DateTime.Parse(Get<string>(ConfigUtils.GetBusinessUrl("GetServerDateTimeNow"), null));
        }

        /// <summary>
        /// 获取用户为出的文档
        /// </summary>
        /// <param name="userId"></param>
        public List<T_DOCUMENT> GetUserNoPrintDocument(int userId, int deviceId)
        {
            var result = new List<SdkPrintJobModel>();
            var param = new SdkPrintJobPageParamModel()
            {
                UserId = userId,
                PrinterInfoId = deviceId
            };

            var flag = 1;
            var dealCount = 0;
            var pageIndex = 1;
            // Paging continues while the server's TotalCount exceeds the items received so far.
            // With a total of 45, pages of 20, 20 and 5 leave remainders of 25, 5 and 0, and the
            // loop ends. A null page also ends it, keeping what was already gathered.
            while (flag > 0)
            {
                param.PageIndex = pageIndex;
                param.PageSize = 20;
                var jobsData = Get<PageDataModel<SdkPrintJobModel>>(ConfigUtils.GetBusinessUrl("GetDocumentPageList"), param);
                pageIndex++;
                flag = 0;
                if (jobsData != null && jobsData.Data != null)
                {
                    dealCount += jobsData.Data.Count;

                    flag = jobsData.TotalCount - dealCount;
                    result.AddRange(jobsData.Data);
                }
            }


            var files = new List<T_DOCUMENT>();
            foreach (var item in result)
            {
                // Cleaning happens before the extension is taken, so the stored NAME and EXTENSION
                // both reflect the cleaned name. The item's own Name is overwritten too.
                var sb = new StringBuilder(item.Name);
                //去除文件名中的特殊字符
                foreach (char c in Path.GetInvalidFileNameChars())
                {
                    sb.Replace(c.ToString(), string.Empty);
                }
                item.Name = sb.ToString();
                files.Add(new T_DOCUMENT
                {
                    DOCUMENT_NO = item.DocNo,
                    NAME = item.Name,
                    EXTENSION = (Path.GetExtension(item.Name) ?? "").Trim('.'),
                    T_DOCUMENT_ID = item.Id,
                    SUBMIT_TIME = item.CreateTime
                });
            }
            return files;
        }

        /// <summary>
        /// 根据文档ID获取文档档案信息
        /// </summary>
        /// <param name="docId"></param>
        /// <returns></returns>
        public DocumentModel GetPrintDoc(int docId)
        {
            var res = Get<DocumentModel>(ConfigUtils.GetBusinessUrl("GetDocument"), docId);
            return res;
        }

        /// <summary>
        /// The ids arrive as strings and each must parse as an integer, or Convert.ToInt32 throws
        /// before anything is sent. The service's boolean answer is discarded.
        /// </summary>
        public void DeletePrintJob(List<string> ids)
        {
            var idList = new List<int>();
            foreach (var id in ids)
            {
                idList.Add(Convert.ToInt32(id));
            }
            Get<bool>(ConfigUtils.GetBusinessUrl("CancelPrint"), idList);
        }

        /// <summary>
        /// 打印作业
        /// </summary>
        /// <param name="jobs"></param>
        public void PrintJob(string ipAddress, List<string> jobs)
        {
            var user = SessionManager.GetUser(ipAddress);
            var printer = MfpService.GetTerminalDevice(ipAddress);
            if (user != null&& printer!=null)
            {
                var vm = new SdkPrintModel();
                vm.DocIdList = new List<int>();
                vm.UserId = user.S_USER_ID;
                vm.PrinterInfoId = printer.Id;
                foreach (var strId in jobs)
                {
                    vm.DocIdList.Add(Convert.ToInt32(strId));
                }
                Get<bool>(ConfigUtils.GetBusinessUrl("PrintDoc"), vm);
            }

        }

        /// <summary>
        /// Reports a setup failure for the printer with the given id. The call has no return value.
        /// </summary>
        public void MFPSetFaild(int printerId)
        {
            Get(ConfigUtils.GetBusinessUrl("MFPSetFaild"), printerId);
        }
     

        /// <summary>
        /// 更新文档的三个路径
        /// </summary>
        /// <param name="model"></param>
        public void UpdateDocPath(DocumentSdkUpdatePathModel model)
        {
            Get(ConfigUtils.GetBusinessUrl("UpdateDocPath"), model);
        }

        /// <summary>
        /// 获取用户的余额信息，是否可用于彩色打印，是否可用于财务月结
        /// </summary>
        /// <returns></returns>
        public UserAmountModel GetUserAmount(string ipAddress)
        {
            var user = SessionManager.GetUser(ipAddress);
            if (user != null)
                return Get<UserAmountModel>(ConfigUtils.GetBusinessUrl("GetUserAmount"), user.S_USER_ID);
            return null;
        }

        #region 网卡用户组织架构数据同步
       
        /// <summary>
        /// 新增node与user关系
        /// </summary>
        /// <param name="vm"></param>
        /// <returns></returns>
        public bool AddNodeUser(MfpNodeUserModel vm)
        {
            return Get<bool>(ConfigUtils.GetBusinessUrl("AddNodeUser"), vm);
        }
        /// <summary>
        /// 根据node查询node与user关系
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        public MfpNodeUserModel GetUserByNode(string node)
        {
            return Get<MfpNodeUserModel>(ConfigUtils.GetBusinessUrl("GetUserByNode"), node);
        }
        /// <summary>
        /// 获取某类型用户列表中最大的UID（不能因为分页无法获取网卡上最大的UID）
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        public int GetMaxUIDByNode(string node)
        {
            return Get<int>(ConfigUtils.GetBusinessUrl("GetMaxUIDByNode"), node);
        }
        /// <summary>
        /// 新增node与account关系
        /// </summary>
        /// <param name="vm"></param>
        /// <returns></returns>
        public bool AddNodeAccount(MfpNodeAccountModel vm)
        {
            return Get<bool>(ConfigUtils.GetBusinessUrl("AddNodeAccount"), vm);
        }
        /// <summary>
        /// 根据node、account信息获取系统中用户ID
        /// </summary>
        /// <param name="vm"></param>
        /// <returns></returns>
        public int GetUserIdByParam(KeyValueModel vm)
        {
            return Get<int>(ConfigUtils.GetBusinessUrl("GetUserIdByParam"), vm);
        }
        /// <summary>
        /// 根据node、UID信息获取系统中账号account
        /// </summary>
        /// <param name="vm"></param>
        /// <returns></returns>
        public string GetAccountByParam(KeyValueModel vm)
        {
            return Get<string>(ConfigUtils.GetBusinessUrl("GetAccountByParam"), vm);
        }

        #region DocNo
        /// <summary>
        /// 更新node和system直接Docno关系
        /// </summary>
        /// <param name="vm"></param>
        /// <returns></returns>
        public bool AddNodeDocNo(MfpNodeDocNoModel vm)
        {
            return Get<bool>(ConfigUtils.GetBusinessUrl("AddNodeDocNo"), vm);
        }
        /// <summary>
        /// 根据node和Id参数获取对应的Docno
        /// </summary>
        /// <param name="vm"></param>
        /// <returns></returns>
        public string GetDocNoByParam(KeyValueModel vm)
        {
            return Get<string>(ConfigUtils.GetBusinessUrl("GetDocNoByParam"), vm);
        }
        #endregion

        #region 扫描推送规则
        /// <summary>
        /// 更新扫描推送规则数据
        /// </summary>
        /// <param name="vm"></param>
        /// <returns></returns>
        public bool AddScanInfo(MfpScanInfoModel vm)
        {
            return Get<bool>(ConfigUtils.GetBusinessUrl("AddScanInfo"), vm);
        }
        /// <summary>
        /// 获取推送规则数据
        /// </summary>
        /// <returns></returns>
        public List<MfpScanInfoModel> GetMfpScanList()
        {
            // Unlike GetFileServiceList, a null reply is passed through unchanged, so callers must
            // handle null.
            return Get<List<MfpScanInfoModel>>(ConfigUtils.GetBusinessUrl("GetMfpScanList"), null);
        }

        /// <summary>
        /// 根据参数获取推送规则数据
        /// </summary>
        /// <param name="vm"></param>
        /// <returns></returns>
        public MfpScanInfoModel GetMfpScanByParam(KeyValueModel vm)
        {
            return Get<MfpScanInfoModel>(ConfigUtils.GetBusinessUrl("GetMfpScanByParam"), vm);
        }

        /// <summary>
        /// 更新扫描推送规则数据
        /// </summary>
        /// <param name="vm"></param>
        /// <returns></returns>
        public bool UpdateMfpScanInfo(MfpScanInfoModel vm)
        {
            return Get<bool>(ConfigUtils.GetBusinessUrl("UpdateMfpScanInfo"), vm);
        }

        /// <summary>
        /// 删除扫描推送规则数据(tortalin_sys_mfp_scan_info & tortalin_sys_mfp_ftp_info)
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool DeleteMfpScanInfo(int id)
        {
            return Get<bool>(ConfigUtils.GetBusinessUrl("DeleteMfpScanInfo"), id);
        }
        #endregion

        #region 网卡用户对象绑定打印接口
        /// <summary>
        /// 网络对象卡绑定(是否需要解绑接口模式)
        /// </summary>
        /// <param name="vm"></param>
        public void RegisterSerialNo(KeyValueModel vm)
        {
            Get(ConfigUtils.GetBusinessUrl("RegisterSerialNo"), vm);
        }
        /// <summary>
        /// 根据对象卡绑定序列号获取机器信息
        /// </summary>
        /// <param name="serialNo"></param>
        /// <returns></returns>
        public PrinterInfoModel GetPrinterInfoBySerialNo(string serialNo)
        {
            return Get<PrinterInfoModel>(ConfigUtils.GetBusinessUrl("GetPrinterInfoBySerialNo"), serialNo);
        }
        #endregion

        #endregion
    }
}
