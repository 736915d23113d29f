/*
 * Manages network card readers and handles card swipes against them. List, delete and register
 * calls go through the reader data layer, and registration is allowed only while the card-reader
 * license flag is on and the stored reader count is below the licensed limit. A swipe finds the
 * reader by serial number, registering an unknown one first through AddOrUpdate. It then follows
 * the reader's bound printer and the user to either release held print jobs or ask a printer-side
 * service to log the user in. Results come back as a bool plus an out message, which is logged
 * before most returns.
 */
namespace GalbeNex.Business.Bll
{
    using CSR.ActiveDirectory;
    using CSR.Common;
    using CSR.HttpClients;
    using CSR.Logs;
    using GalbeNex.Business.Common;
    using GalbeNex.Business.Dal;
    using GalbeNex.Business.DalModels;
    using GalbeNex.Business.DTO;
    using GalbeNex.Business.DTO.Models;
    using GalbeNex.Business.Enums;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;
    using System.Net.Sockets;
    using System.Text;
    using System.Threading;

    /// <summary>
    /// Callers reach the logic only through Instance, because the constructor is private.
    /// </summary>
    public class CardMachineBll : BaseBll
    {
        private CardMachineBll()
        {
        }

        /// <summary>
        /// Built once, when the class is first used; this class declares no instance fields of its
        /// own, so concurrent callers share no per-call state here.
        /// </summary>
        public static readonly CardMachineBll Instance = new CardMachineBll();

        /// <summary>
        /// 获取刷卡器列表
        /// </summary>
        /// <param name="vm"></param>
        /// <returns></returns>
        public PageDataModel<CardMachineModel> GetPageList(CardMachinePageParamModel vm)
        {
            // Paging, sort and keyword are copied one-to-one; the filtering and ordering
            // themselves happen in the data layer.
            var param = new CardMachinePageParamDalModel
            {
                PageIndex = vm.PageIndex,
                PageSize = vm.PageSize,
                OrderBy = vm.OrderBy,
                IsDesc = vm.IsDesc,

                Keyword = vm.Keyword
            };

            var datasource = Dal.CardMachineDal.Instance.GetPageList(param);

            // The page index, size and total come from the data layer's result rather than from
            // the request, and each row is projected field by field.
            return new PageDataModel<CardMachineModel>()
            {
                PageIndex = datasource.PageIndex,
                PageSize = datasource.PageSize,
                TotalCount = datasource.TotalCount,
                Data = datasource.Data.Select(q => new CardMachineModel()
                {
                    Id = q.Id,
                    SerialNo = q.SerialNo,
                    Address = q.Address,
                    Key = q.Key,
                    Mac = q.Mac,
                    PrinterInfoId = q.PrinterInfoId
                }).ToList()
            };
        }

        /// <summary>
        /// 删除刷卡器
        /// </summary>
        /// <param name="deleteModel"></param>
        /// <returns></returns>
        public bool Delete(CardMachineDeleteModel deleteModel)
        {
            bool rt = false;

            // The row is read first so its serial number and contents can go into the operation
            // log; an unknown Id returns false without a delete call.
            var dataEntity = Dal.CardMachineDal.Instance.Get(deleteModel.Id);
            if (dataEntity != null)
            {
                var num = Dal.CardMachineDal.Instance.Delete(dataEntity.Id);

                // The log entry is written only when the data layer reports at least one affected
                // row; zero rows returns false and writes no log.
                if (num > 0)
                {
                    rt = true;

                    OperationLogBll.Instance.Add(deleteModel.OperationUserId, OperationLogType.DeleteCardMachine, dataEntity.SerialNo, dataEntity, null);
                }
            }

            return rt;
        }

        /// <summary>
        /// 添加/修改刷卡器
        /// </summary>
        /// <param name="vm"></param>
        /// <returns></returns>
        public bool AddOrUpdate(CardMachineModel vm)
        {
            bool rt = false;

            // The count and license are read before the serial lookup, so the quota also blocks
            // updates of a known reader: with a limit of 5 and 5 stored readers, even an existing
            // serial is refused.
            var cardCount = CardMachineDal.Instance.GetCount();
            var license = LicenseBll.Instance.GetInfo();

            // Both conditions must hold; the comparison is strict, so count 4 with limit 5 passes
            // and count 5 fails.
            if (LicenseBll.Instance.IsOpen(LicenseKey.IsNetCardReader) && cardCount < license.NetCardMachineCount) // 有权限进行刷卡器注册；
            {
                // The serial number, not vm.Id, identifies the reader, so a changed serial creates
                // a new row.
                var info = CardMachineDal.Instance.Get(vm.SerialNo);
                if (info == null)
                {
                    info = new CardMachineDalModel()
                    {
                        SerialNo = vm.SerialNo,
                    };
                }

                // Counts how many of Address, Mac and Key differ from the stored values.
                var isUpdate = 0;

                if (info.Address != vm.Address)
                {
                    info.Address = vm.Address;
                    isUpdate += 1;
                }
                if (info.Mac != vm.Mac)
                {
                    info.Mac = vm.Mac;
                    isUpdate += 1;
                }
                if (info.Key != vm.Key)
                {
                    info.Key = vm.Key;
                    isUpdate += 1;
                }

                // The write happens only when something changed; an unchanged reader still returns
                // true, so true means registration is permitted, not that a row was written.
                if (isUpdate > 0)
                {
                    CardMachineDal.Instance.AddOrUpdate(info);
                }

                rt = true;
            }
            else
            {
                // The same message covers both failure causes: the feature being off and the quota
                // being reached.
                string msg = "刷卡器数量超出授权，不能注册！";
                LogUtils.Warn(msg);

                // 发送邮件；
                if (SysConfigBll.Instance.GetLicenseError())
                {
                    var adminEmail = SysConfigBll.Instance.GetAdminEmail();
                    SendEmailBll.Instance.SendAsync(adminEmail, "系统", "授权问题", msg);
                }
            }

            return rt;
        }

        /// <summary>
        /// Both branches return the same userid string; only msg differs, so callers tell the cases
        /// apart by msg or by the value being above zero.
        /// </summary>
        public string GetUserIDByUserAccount(string userAccount, out string msg)
        {
            var userid = 0;
            userid = Dal.UserDal.Instance.GetId(userAccount);
            if (userid > 0)
            {
                msg = "用户存在！";
                return userid.ToString();
            }
            else
            {
                msg = "用户不存在！";
                return userid.ToString();
            }
        }

        /// <summary>
        /// 注册并刷卡
        /// </summary>
        /// <param name="vm"></param>
        /// <returns></returns>
        public bool RegisterAndSwipingCard(SwipingCardModel vm, out string error)
        {
            bool rt = false;
            // This default survives whenever no later branch sets another message, for example
            // when the reader lookup still yields null.
            error = "注册失败！";

            // Only the feature flag is checked here; the reader quota is checked inside
            // AddOrUpdate when an unknown serial is registered.
            if (LicenseBll.Instance.IsOpen(LicenseKey.IsNetCardReader))
            {
                var info = CardMachineDal.Instance.Get(vm.SerialNo);
                if (info == null)
                {
                    // An unknown reader is registered with its serial number copied into Address,
                    // Mac and Key.
                    CardMachineModel cardMachine = new CardMachineModel()
                    {
                        SerialNo = vm.SerialNo,
                        Address = vm.SerialNo,
                        Mac = vm.SerialNo,
                        Key = vm.SerialNo,
                    };
                    if (AddOrUpdate(cardMachine))
                    {
                        // The re-read supplies the stored Id and PrinterInfoId; a newly registered
                        // reader has no printer bound, so its first swipe ends with the not-bound
                        // message.
                        info = CardMachineDal.Instance.Get(vm.SerialNo);
                    }
                    else
                    {
                        // info stays null, so the method falls through to the final log and
                        // returns false with this message.
                        error = "授权问题！";
                    }
                }

                if (info != null)
                {
                    if (info.PrinterInfoId.HasValue)
                    {
                        var printer = Dal.PrinterInfoDal.Instance.Get(info.PrinterInfoId.Value);
                        if (printer != null)
                        {
                            // A locked printer returns early with its own debug log, skipping the
                            // shared log at the end.
                            if (PrinterInfoBll.Instance.IsLock(printer.Id))
                            {
                                error = "打印机正忙，请稍后...";
                                LogUtils.Debug("【刷卡】" + error);
                                return rt;
                            }

                            var sdk = Dal.PrinterSdkInfoDal.Instance.Get(printer.Id);

                            // A missing SDK record does not block the swipe; only an explicit
                            // IsNetAuth of 0 stops it.
                            if (sdk != null && sdk.IsNetAuth == 0)
                            {
                                error = "未启用网络认证！";
                            }
                            else
                            {
                                error = "无权限使用打印机！";
                                // In this flow CardNo is parsed directly as a user Id rather than
                                // looked up as a card number; a non-numeric value makes
                                // Int32.Parse throw instead of returning false.
                                if (WatchListBll.Instance.ValidPrintService(printer.PrintServiceId, Int32.Parse(vm.CardNo)) && WatchListBll.Instance.ValidPrinterInfo(printer.Id, Int32.Parse(vm.CardNo)))
                                {
                                    error = "刷卡成功，开始打印！";

                                    // vm.Address carries comma-separated document Ids; empty
                                    // entries are dropped, so "12,,15" becomes 12 and 15.
                                    var jobIds = new List<string>(vm.Address.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries)).Select(q => Convert.ToInt32(q)); ;

                                    var dto = new SdkPrintModel
                                    {
                                        UserId = Int32.Parse(vm.CardNo),
                                        PrinterInfoId = info.PrinterInfoId.Value,
                                        DocIdList = jobIds.ToList()
                                    };


                                    // With no Ids, the print call is skipped and false is
                                    // returned.
                                    if (dto != null && dto.DocIdList != null && dto.DocIdList.Count > 0)
                                    {
                                        // The loop runs over a copy, so removing items from
                                        // dto.DocIdList does not break the enumeration.
                                        foreach (var item in dto.DocIdList.ToList())
                                        {
                                            var doc = Dal.DocumentDal.Instance.Get(item);

                                            // A document is kept only if it exists, is in Printing
                                            // status and belongs to the card's user; for Ids 12
                                            // and 15 where 15 belongs to someone else, only 12
                                            // remains.
                                            if (doc == null || doc.DocumentStatus != DocumentStatus.Printing.GetValue() || doc.UserId != Int32.Parse(vm.CardNo))
                                            {
                                                LogUtils.Debug("未找到打印文档！jobID为：" + item);

                                                dto.DocIdList.Remove(item);
                                            }
                                        }

                                        // This runs even when filtering removed every Id.
                                        rt = DocumentBll.Instance.SdkPrint(dto);

                                        if (!rt)
                                        {
                                            error = "打印失败！";
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        error = "未绑定打印机！";
                    }
                }
            }
            else
            {
                error = "未授权！";

                string msg = "刷卡打印未授权，不能刷卡！";
                LogUtils.Warn(msg);

                // 发送邮件；
                if (SysConfigBll.Instance.GetLicenseError())
                {
                    var adminEmail = SysConfigBll.Instance.GetAdminEmail();
                    SendEmailBll.Instance.SendAsync(adminEmail, "系统", "授权问题", msg);
                }
            }

            LogUtils.Debug("【刷卡】" + error);

            return rt;
        }

        /// <summary>
        /// 刷卡
        /// </summary>
        /// <param name="vm"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        /// <param name="type">0-卡号解析  1-卡ID</param>
        public bool SwipingCard(SwipingCardModel vm, out string error, int type = 0)
        {
            // Logs the raw reading before any license or reader check.
            LogUtils.Debug("【刷卡参数】CardNo: " + vm.CardNo + ", Address: " + vm.Address);

            bool rt = false;
            error = "刷卡失败！";

            if (LicenseBll.Instance.IsOpen(LicenseKey.IsNetCardReader))
            {
                // This is the same auto-registration as above, but it uses the reader's own
                // Address, Key and Mac from the request.
                var info = CardMachineDal.Instance.Get(vm.SerialNo);
                if (info == null)
                {
                    CardMachineModel cardMachine = new CardMachineModel()
                    {
                        SerialNo = vm.SerialNo,
                        Address = vm.Address,
                        Key = vm.Key,
                        Mac = vm.Mac,
                    };
                    if (AddOrUpdate(cardMachine))
                    {
                        info = CardMachineDal.Instance.Get(vm.SerialNo);
                    }
                    else
                    {
                        error = "授权问题！";
                    }
                }

                if (info != null)
                {
                    if (info.PrinterInfoId.HasValue)
                    {
                        var printer = Dal.PrinterInfoDal.Instance.Get(info.PrinterInfoId.Value);
                        if (printer != null)
                        {
                            if (PrinterInfoBll.Instance.IsLock(printer.Id))
                            {
                                error = "打印机正忙，请稍后...";
                                LogUtils.Debug("【刷卡】" + error);
                                return rt;
                            }

                            var sdk = Dal.PrinterSdkInfoDal.Instance.Get(printer.Id);
                            if (sdk != null && sdk.IsNetAuth == 0)
                            {
                                error = "未启用网络认证！";
                            }
                            else
                            {
                                var userCardNo = vm.CardNo;

                                // Type 0 converts the raw reading through the printer's card-parse
                                // rule (CardParseId); type 1 uses the value as the card number
                                // unchanged.
                                if (type == 0)
                                {
                                    userCardNo = CardParseBll.Instance.ToCardNo(printer.CardParseId, vm.CardNo);
                                }

                                // The user is looked up by the converted number.
                                var user = Dal.UserCardDal.Instance.Get(userCardNo);

                                if (user != null)
                                {
                                    error = "无权限使用打印机！";
                                    if (WatchListBll.Instance.ValidPrintService(printer.PrintServiceId, user.UserId) && WatchListBll.Instance.ValidPrinterInfo(printer.Id, user.UserId))
                                    {
                                        // IsNetAuth 1 selects the device login path; any other
                                        // value, or a missing SDK record, releases held jobs
                                        // through Print.
                                        if (sdk != null && sdk.IsNetAuth == 1) // 网络刷卡器登录
                                        {
                                            error = "刷卡成功，正在登录！";

                                            // Only Print sets rt, so every login branch returns
                                            // false even when the login succeeds; the message
                                            // carries the outcome. Brand value 1 is compared as a
                                            // literal, and its login runs on the thread pool, so
                                            // the success text is kept whatever happens there.
                                            if (sdk.PrinterBrand == 1)
                                            {
                                                // The raw reading is passed, not userCardNo; the
                                                // login helpers resolve the user again themselves.
                                                CardNoLoginDradeVio(vm.CardNo, sdk, type);
                                            }
                                            else if (sdk.PrinterBrand == PrinterBrand.XeroxSamsung.GetValue() || sdk.PrinterBrand == PrinterBrand.XeroxSamsungV2.GetValue())
                                            {
                                                if (!CardNoLoginHttpLogin(vm.CardNo, printer, sdk))
                                                {
                                                    error = "登录失败！";
                                                }
                                            }
                                            else if (sdk.PrinterBrand == PrinterBrand.HP.GetValue())
                                            {
                                                if (!CardNoHPLogin(vm.CardNo, printer, sdk))
                                                {
                                                    error = "登录失败！";
                                                }
                                            }
                                            else if (sdk.PrinterBrand == PrinterBrand.FXNPS.GetValue())
                                            {
                                                if (!FXCardNoLoginHttpLogin(vm.CardNo, printer, sdk))
                                                {
                                                    error = "登录失败！";
                                                }
                                            }
                                            else if (sdk.PrinterBrand == PrinterBrand.Galrevio.GetValue())
                                            {
                                                if (!GalrevioCardnoLogin(vm.CardNo, printer, sdk, type))
                                                {
                                                    error = "登录失败！";
                                                }
                                            }
                                            else
                                            {
                                                error = "不支持网络刷卡器登录！";
                                            }

                                        }
                                        else // 刷卡打印
                                        {
                                            rt = this.Print(user.UserId, printer, out error);
                                        }
                                    }
                                }
                                else if (!string.IsNullOrEmpty(userCardNo))
                                {
                                    var m = new NoBindingCardDalModel()
                                    {
                                        CardMachineId = info.Id,
                                        CardNo = userCardNo,
                                        CardMachineSerialNo = info.SerialNo,
                                        CardMachineAddress = info.Address
                                    };
                                    NoBindingCardDal.Instance.AddOrUpdate(m, vm.CardNo);

                                    error = "未绑定用户！";
                                }
                            }
                        }
                    }
                    else
                    {
                        error = "未绑定打印机！";
                    }
                }
            }
            else
            {
                error = "未授权！";

                string msg = "刷卡打印未授权，不能刷卡！";
                LogUtils.Warn(msg);

                // 发送邮件；
                if (SysConfigBll.Instance.GetLicenseError())
                {
                    var adminEmail = SysConfigBll.Instance.GetAdminEmail();
                    SendEmailBll.Instance.SendAsync(adminEmail, "系统", "授权问题", msg);
                }
            }

            LogUtils.Debug("【刷卡】" + error);

            return rt;
        }

        /// <summary>
        /// 刷卡打印
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="printer"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        private bool Print(int userId, PrinterInfoDalModel printer, out string error)
        {
            bool rt = false;
            error = "未找到打印文档！";

            var printerLockTimeout = SysConfigBll.Instance.GetPrinterLockTimeout() * 60;
            // The lock is checked again here because Print is entered only after the caller's own
            // checks, and the printer may have been locked in between.
            var isLock = PrinterInfoBll.Instance.IsLock(printer.Id);

            if (!isLock)
            {
                // Jobs are gathered per user and printer; sending happens only when at least one
                // is found, and rt is true as soon as they are handed to SendPrint.
                var list = DocumentBll.Instance.GetPrintList(userId, printer);
                if (list != null && list.Count > 0)
                {
                    DocumentBll.Instance.SendPrint(userId, list, printer);

                    error = "刷卡成功！";
                    rt = true;
                }
                else
                {
                    error = "未找到打印文档！";
                }
            }
            else
            {
                error = "打印机正忙，请稍后...";
            }

            return rt;
        }
        /// <summary>
        /// 柯美网络刷卡器登录
        /// </summary>
        /// <param name="cardNo"></param>
        /// <param name="sdk"></param>
        /// <param name="type"></param>
        private void CardNoLoginDradeVio(string cardNo, PrinterSdkInfoDalModel sdk, int type = 0)
        {
            // The card number and SDK record travel to the worker as the state object and are
            // unpacked by index, 0 and 1.
            var s = new object[]
            {
                cardNo, sdk
            };

            // The work runs on a thread-pool thread and the caller does not wait for it; the catch
            // is needed because an unhandled exception on a pool thread ends the process.
            ThreadPool.QueueUserWorkItem(delegate (object o)
            {
                try
                {
                    var oo = o as object[];

                    var sk = oo[1] as PrinterSdkInfoDalModel;
                    var kon = Dal.SdkServiceDal.Instance.Get(sk.SdkServiceId);

                    var user = UserBll.Instance.CardLogin(sk.Id, oo[0].ToString(), type);
                    var printer = PrinterInfoBll.Instance.Get(sk.Id);

                    if (user != null)
                    {
                        // The request text is built by concatenation: a card-in marker, the user's
                        // account and stored password, the printer address, and fixed device
                        // fields.
                        StringBuilder json = new StringBuilder();
                        json.Append("{ \"card\" : \"in\" , ");
                        json.Append("\"username\" : \"" + user.Account + "\" , ");
                        json.Append("\"password\" : \"" + UserBll.Instance.GetPassword(user.Id) + "\" , ");
                        json.Append("\"MfpIPAddress\" : \"" + printer.Address + "\" , ");
                        json.Append("\"Product\" : \"" + "TORTALIN" + "\" , ");
                        json.Append("\"Manufacturer\" : \"" + "Northwind Office Systems Inc." + "\" , ");
                        json.Append("\"SerialNum\" : \"" + "000-000-0000 000-00000000" + "\" , ");
                        json.Append("\"FwVersion\" : \"" + "3.0");
                        json.Append("\"");

                        var response = "";

                        // A service whose serial number matches this machine's configuration is
                        // reached on loopback; any other service is resolved through Utils.GetIp
                        // with 300 as its second argument.
                        var serverIP = kon.SerialNumber == ConfigUtils.SerialNumber ? "127.0.0.1" : Utils.GetIp(kon.Address, 300);

                        IPAddress ip = IPAddress.Parse(serverIP);
                        IPEndPoint ippoint = new IPEndPoint(ip, 50005);

                        using (Socket server = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp))
                        {
                            // The connection goes to port 50005, using the address string
                            // directly.
                            server.Connect(serverIP, 50005);

                            Encoding utf8 = Encoding.GetEncoding("utf-8");

                            byte[] data = utf8.GetBytes(json.ToString());
                            server.Send(data, data.Length, SocketFlags.None);

                            // A single Receive of up to 1024 bytes is taken as the whole reply,
                            // which is compared to "ok" ignoring case.
                            byte[] result = new byte[1024];
                            int receiveLength = server.Receive(result, 0, result.Length, SocketFlags.None);
                            response = utf8.GetString(result, 0, receiveLength);

                            server.Close();
                        }

                        // The outcome is only logged; nothing reports it back to the swipe caller.
                        if (response.ToLower() == "ok")
                        {
                            LogUtils.Debug("【柯美网络刷卡器】登录成功");
                        }
                        else
                        {
                            LogUtils.Debug("【柯美网络刷卡器】失败：" + response);
                        }
                    }
                    else
                    {
                        LogUtils.Info("卡号：" + cardNo + " 没有关联用户！");
                    }
                }
                catch (Exception ex)
                {
                    LogUtils.Debug("【柯美网络刷卡器登录】", ex);
                }
            }, s);
        }

        /// <summary>
        /// 富士施乐网络刷卡器登录
        /// </summary>
        private bool CardNoLoginHttpLogin(string cardNo, PrinterInfoDalModel printer, PrinterSdkInfoDalModel sdk)
        {
            var rt = false;

            // The candidate services are the SDK's own service plus any whose MainId points to it.
            var kon = Dal.SdkServiceDal.Instance.GetList().FindAll(a => a.Id == sdk.SdkServiceId || a.MainId == sdk.SdkServiceId);
            if (kon != null && kon.Count > 0)
            {
                var httpClient = new HttpClient();
                httpClient.Timeout = 3000;

                var request = new MultipartFormData();
                request.AddParam("ip", printer.Address);
                request.AddParam("cardID", cardNo);


                // Ordering by IsBackup puts false before true, so non-backup services are tried
                // first; the loop stops at the first success.
                foreach (var a in kon.OrderBy(q => q.IsBackup))
                {

                    if (a.SerialNumber == ConfigUtils.SerialNumber)
                    {
                        // The address is overwritten on the listed service objects themselves
                        // before the URL is built.
                        a.Address = "127.0.0.1";
                    }
                    else
                    {
                        a.Address = Utils.GetIp(a.Address, 300);
                    }
                    httpClient.BaseAddress = string.Format("http://{0}:{1}/", a.Address, a.Port);
                    var result = httpClient.Post("/Api/Mfp/SwipeCard", request);

                    // Success needs a successful HTTP result and a body that merely contains "ok".
                    if (result.Success && result.Html.Contains("ok"))
                    {
                        rt = true;
                        break;
                    }
                }
            }


            return rt;
        }


        /// <summary>
        /// 惠普网络刷卡器登录
        /// </summary>
        private bool CardNoHPLogin(string cardNo, PrinterInfoDalModel printer, PrinterSdkInfoDalModel sdk)
        {
            var rt = false;

            var kon = Dal.SdkServiceDal.Instance.GetList().FindAll(a => a.Id == sdk.SdkServiceId || a.MainId == sdk.SdkServiceId);
            if (kon != null && kon.Count > 0)
            {
                var httpClient = new HttpClient();
                httpClient.Timeout = 3000;

                var request = new MultipartFormData();
                request.AddParam("ip", printer.Address);
                request.AddParam("cardID", cardNo);

                // The helper turns the pairs into a query string that is appended to the GET path.
                var cc = HttpClientHelper.CreateLinkString(new Dictionary<string, string>() {
                            { "ip",printer.Address },
                            { "cardID",cardNo }
                        });

                foreach (var a in kon.OrderBy(q => q.IsBackup))
                {

                    if (a.SerialNumber == ConfigUtils.SerialNumber)
                    {
                        a.Address = "127.0.0.1";
                    }
                    else
                    {
                        a.Address = Utils.GetIp(a.Address, 300);
                    }
                    httpClient.BaseAddress = string.Format("http://{0}:{1}/", a.Address, a.Port);
                    var result = httpClient.Get("/api/HpMfpOperation/SwipeCard" + cc);

                    // Unlike the previous method, the body must equal "true" exactly, ignoring
                    // case.
                    if (result.Success && string.Equals(result.Html, "true", StringComparison.OrdinalIgnoreCase))
                    {
                        rt = true;
                        break;
                    }
                }
            }


            return rt;
        }

        private bool FXCardNoLoginHttpLogin(string cardNo, PrinterInfoDalModel printer, PrinterSdkInfoDalModel sdk)
        {
            var rt = false;

            // The same service list is used, but each stored Address is used as is, with no
            // loopback or GetIp substitution.
            var kon = Dal.SdkServiceDal.Instance.GetList().FindAll(a => a.Id == sdk.SdkServiceId || a.MainId == sdk.SdkServiceId);
            if (kon != null && kon.Count > 0)
            {
                FujiXeroxModel jObject = new FujiXeroxModel();
                jObject.ActionType = "swipecard";
                jObject.DeviceIp = printer.Address;
                jObject.CardId = cardNo;
                foreach (var a in kon.OrderBy(q => q.IsBackup))
                {
                    // Each service receives the JSON model by POST with a 3000 timeout; the
                    // response is logged before it is checked.
                    var url = "http://" + a.Address + ":" + a.Port + "/api/fxmfps";
                    var response = HttpClientHelper.PostResponse(url, jObject, 3000);
                    LogUtils.Debug("SetMFP fx resrunt:" + response);
                    // Success is any response text that contains "ok".
                    if (response.Contains("ok"))
                    {
                        rt = true;
                        break;
                    }
                }
            }

            return rt;
        }

        /// <summary>
        /// 奔图网络刷卡器登录
        /// </summary>
        private bool GalrevioCardnoLogin(string cardNo, PrinterInfoDalModel printer, PrinterSdkInfoDalModel sdk, int type = 0)
        {
            var rt = false;
            try
            {
                // The user is resolved first; a card with no user returns false without contacting
                // any service.
                var user = UserBll.Instance.CardLogin(sdk.Id, cardNo, type);

                if (user == null)
                {
                    LogUtils.Info("卡号：" + cardNo + " 没有关联用户！");
                    return rt;
                }

                var kon = Dal.SdkServiceDal.Instance.GetList().FindAll(a => a.Id == sdk.SdkServiceId || a.MainId == sdk.SdkServiceId);
                if (kon != null && kon.Count > 0)
                {
                    var httpClient = new HttpClient();
                    httpClient.Timeout = 3000;

                    // The query carries the user's Id, email, account, copy, colour-copy and scan
                    // flags, and the printer IP; a null value here throws, and the catch turns
                    // that into false.
                    var cc = HttpClientHelper.CreateLinkString(new Dictionary<string, string>() {
                            { "userId",user.Id.ToString() },
                            { "userEmail",user.Email.ToString() },
                            { "userAccount",user.Account.ToString() },
                            { "userIsColorCopy",user.IsColorCopy.ToString() },
                            { "userIsCopy",user.IsCopy.ToString() },
                            { "userIsScan",user.IsScan.ToString() },
                            { "printerIp",printer.Address.ToString() }
                        });

                    foreach (var a in kon.OrderBy(q => q.IsBackup))
                    {
                        if (a.SerialNumber == ConfigUtils.SerialNumber)
                        {
                            a.Address = "127.0.0.1";
                        }
                        else
                        {
                            a.Address = Utils.GetIp(a.Address, 300);
                        }
                        // This service is called over https, whereas the other HTTP logins use
                        // http.
                        httpClient.BaseAddress = string.Format("https://{0}:{1}/", a.Address, a.Port);
                        var result = httpClient.Get("/SdkUser/NetworkLogin" + cc);

                        if (result.Success && string.Equals(result.Html, "true", StringComparison.OrdinalIgnoreCase))
                        {
                            rt = true;
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including the GetIp or HTTP calls, is logged at debug level, and rt
                // keeps its value, which is false unless a service already succeeded.
                LogUtils.Debug("【奔图I网络刷卡器登录】", ex);
            }

            return rt;
        }
    }
}
