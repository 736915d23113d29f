/*
 * Binds printers to the SDK services that control them, and removes that binding. AddOrUpdate
 * first checks that the printer and service exist with the same brand and that the license total
 * leaves room. It then calls SetMFP, which posts a brand-specific install request to the service's
 * HTTP API, and stores the PrinterSdkInfo row and an operation log. For KM printers it also sends
 * an encrypted TCP command and takes the service's JSON reply as the result. Delete runs
 * DeleteMFP, the matching brand-specific removal, and then deletes the stored row. The Get
 * overloads convert rows to models and can resolve a paired main or backup service address.
 * UpdateConfigData merges key/value pairs into the stored JSON config.
 */
using GalbeNex.Business.Common;
using GalbeNex.Business.Dal;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.DTO;
using GalbeNex.Business.DTO.Models;
using GalbeNex.Business.Enums;
using CSR.Common;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using CSR.HttpClients;
using CSR.Logs;
using CSR.Sockets;

namespace GalbeNex.Business.Bll
{
    /// <summary>
    /// 打印机SDK信息BLL
    /// </summary>
    public class PrinterSdkInfoBll : BaseBll
    {
        /// <summary>
        /// Single shared instance; the private constructor keeps callers on it.
        /// </summary>
        public static readonly PrinterSdkInfoBll Instance = new PrinterSdkInfoBll();

        private PrinterSdkInfoBll()
        { }

        /// <summary>
        /// 转换
        /// </summary>
        /// <param name="dalModel"></param>
        /// <returns></returns>
        internal PrinterSdkInfoModel Get(PrinterSdkInfoDalModel dalModel)
        {
            // A null row gives a null model, so callers detect an unbound printer by null.
            // SynServerIp is not set here.
            PrinterSdkInfoModel result = null;
            if (dalModel != null)
            {
                result = new PrinterSdkInfoModel();
                result.Id = dalModel.Id;
                result.PrinterBrand = dalModel.PrinterBrand;
                result.IsNetAuth = dalModel.IsNetAuth;
                result.IsOpenPrintList = dalModel.IsOpenPrintList;
                result.IsScanToEamil = dalModel.IsScanToEamil;
                result.SdkServiceId = dalModel.SdkServiceId;
                result.ConfigData = dalModel.ConfigData;
            }
            return result;
        }

        /// <summary>
        /// 获取打印机sdk服务信息
        /// </summary>
        /// <param name="id">打印机id</param>
        /// <returns></returns>
        public PrinterSdkInfoModel Get(int id)
        {
            // Plain lookup by printer id, without resolving a paired service.
            PrinterSdkInfoDalModel dalModel = PrinterSdkInfoDal.Instance.Get(id);
            PrinterSdkInfoModel result = Get(dalModel);
            return result;
        }

        /// <summary>
        /// 获取打印机sdk服务信息
        /// </summary>
        /// <param name="id">打印机id</param>
        /// <param name="requsetsdkModel">请求的sdk model</param>
        /// <returns></returns>
        public PrinterSdkInfoModel Get(int id, SdkServiceModel requsetsdkModel)
        {
            PrinterSdkInfoDalModel dalModel = PrinterSdkInfoDal.Instance.Get(id);
            PrinterSdkInfoModel result = Get(dalModel);
            if (result != null)
            {
                // Only services with PrinterBrand 1 are searched, so a requested service of
                // another brand leaves SynServerIp unset even when the row exists.
                List<SdkServiceDalModel> sdkList =
                    SdkServiceDal.Instance.GetList().Where(a => a.PrinterBrand == 1).ToList();
                // requsetsdkModel must not be null; its Id selects the requested service from the
                // filtered list.
                SdkServiceDalModel sdkModel = sdkList.FirstOrDefault(a => a.Id == requsetsdkModel.Id);
                if (sdkModel != null)
                {
                    // IsBackup 0 marks a main service, whose partner is the backup whose MainId
                    // points at it. Otherwise the partner is the main service named by the
                    // requested one's MainId. E.g. main service id 5 and a backup with MainId 5 at
                    // address X gives SynServerIp X.
                    if (sdkModel.IsBackup == 0)
                    {
                        SdkServiceDalModel backupModel = sdkList.FirstOrDefault(a => a.MainId == sdkModel.Id);
                        if (backupModel != null)
                            result.SynServerIp = backupModel.Address;
                    }
                    else
                    {
                        SdkServiceDalModel mainModel =
                            sdkList.FirstOrDefault(a => a.Id == sdkModel.MainId);
                        if (mainModel != null)
                            result.SynServerIp = mainModel.Address;
                    }


                }
            }
            // Null when the printer has no SDK row; SynServerIp stays unset when no partner is
            // found.
            return result;
        }

        /// <summary>
        /// 根据SDK服务ID和打印机IP 获取打印机ID
        /// </summary>
        /// <param name="sdkServiceId">sdk服务id</param>
        /// <param name="printerIPAddress">打印机IP</param>
        /// <returns></returns>
        public int GetId(int sdkServiceId, string printerIPAddress)
        {
            return PrinterSdkInfoDal.Instance.GetId(sdkServiceId, printerIPAddress);
        }

        /// <summary>
        /// 管控地址
        /// </summary>
        /// <param name="printer">打印机信息</param>
        /// <param name="dalModel">管控参数</param>
        private bool SetMFP(PrinterInfoDalModel printer, PrinterSdkInfoDalModel dalModel, SdkServiceDalModel sdk)
        {
            // Starts true, so brands with no branch here, including KM, return true without any
            // request. KM is handled over TCP in AddOrUpdate and DeleteMFP.
            bool result = true;
            if (printer.PrinterBrand == PrinterBrandExtension.GetValue(PrinterBrand.MFP) ||
                printer.PrinterBrand == PrinterBrandExtension.GetValue(PrinterBrand.SAMSUNG))
            {
                if (sdk.SerialNumber != ConfigUtils.SerialNumber)
                {
                    string ip = Utils.GetIp(sdk.Address); //得到IP
                }

                HttpClient client = new HttpClient();
                client.BaseAddress = "http://" + sdk.Address.Split(';')[0] + ":" + sdk.Port + "/";
                MultipartFormData multipartFormData = new MultipartFormData();
                multipartFormData.AddParam("ip", printer.Address);
                // MFP and SAMSUNG share this endpoint and send only the printer IP as a form
                // field. Success here requires the body to be exactly "ok".
                var resphtml = client.Post("/Api/Mfp/SetDeviceConfig", multipartFormData).Html;
                if (resphtml != "ok")
                {
                    result = false;
                }
            }
            else if (printer.PrinterBrand == PrinterBrandExtension.GetValue(PrinterBrand.HP))
            {
                if (sdk.SerialNumber != ConfigUtils.SerialNumber)
                {
                    string ip = Utils.GetIp(sdk.Address); //得到IP
                }

                // ConfigData must be a JSON object holding PassWord and reader, plus cardtype1 and
                // cardtype2 when reader is "hp". A missing key makes the indexer throw, and the
                // exception leaves SetMFP.
                Dictionary<string, object> config = JsonUtils.Deserialize<Dictionary<string, object>>(dalModel.ConfigData);

                var request = new HpAppModel();
                request.Ip = printer.Address;
                request.IsPrintJobChose = Convert.ToBoolean(dalModel.IsOpenPrintList);
                request.AdminPassword = config["PassWord"].ToString();
                request.VID = "1008";//打印机厂商产品唯一编号
                request.PID = "69";
                request.Reader = config["reader"].ToString();
                request.SN = "";
                // Card types are sent only when reader equals "hp", ignoring case.
                if (request.Reader.ToLower() == "hp")
                {
                    request.CardType1 = config["cardtype1"].ToString();
                    request.CardType2 = config["cardtype2"].ToString();
                }
                string _hptemp = HttpClientHelper.PostResponse("http://" + sdk.Address.Split(';')[0] + ":" + sdk.Port + "/api/HpMfpOperation/MfpAppInstall", request);
                LogUtils.Debug("SetMFP hp resrunt:" + _hptemp);
                // Unlike the MFP branch, any response that merely contains "ok" counts as success.
                if (!_hptemp.Contains("ok"))
                {
                    result = false;
                }
            }
            else if (printer.PrinterBrand == PrinterBrandExtension.GetValue(PrinterBrand.FUJIXEROX))
            {
                // Key spelling differs between branches: HP and TSC read PassWord, while Fuji
                // Xerox and Epson read Password.
                Dictionary<string, object> config = JsonUtils.Deserialize<Dictionary<string, object>>(dalModel.ConfigData);
                FujiXeroxModel request = new FujiXeroxModel
                {
                    ActionType = "mfpappinstall",
                    DeviceIp = printer.Address,
                    UserName = config["UserName"].ToString(),
                    Password = config["Password"].ToString(),
                    IsOA = config["CardType2"].ToString(),
                    AuthType = config["CardType1"].ToString()
                };

                // Install and removal share this endpoint; ActionType picks the operation.
                string _fxtemp = HttpClientHelper.PostResponse("http://" + sdk.Address.Split(';')[0] + ":" + sdk.Port + "/api/fxmfps", request);
                LogUtils.Debug("SetMFP fx resrunt:" + _fxtemp);
                if (!_fxtemp.Contains("ok"))
                {
                    result = false;
                }
            }
            else if (printer.PrinterBrand == PrinterBrandExtension.GetValue(PrinterBrand.Epson))
            {
                Dictionary<string, object> config = JsonUtils.Deserialize<Dictionary<string, object>>(dalModel.ConfigData);                

                // The single Password value fills both PassWord and ManagePassWord.
                EpsonIntallModel request = new EpsonIntallModel
                {
                    Ip = printer.Address,
                    UserName = config["UserName"].ToString(),
                    PassWord = config["Password"].ToString(),
                    ManagePassWord = config["Password"].ToString(),
                    IsPrintJobChose = Convert.ToBoolean(dalModel.IsOpenPrintList),
                    IsScanToEamil = Convert.ToBoolean(dalModel.IsScanToEamil)
                };
                string _eptemp = HttpClientHelper.PostResponse("http://" + sdk.Address.Split(';')[0] + ":" + sdk.Port + "/api/mfps/install", request);
                LogUtils.Debug("SetMFP epson resrunt:" + _eptemp);
                if (!_eptemp.Contains("ok"))
                {
                    result = false;
                }
            }
            else if (printer.PrinterBrand == PrinterBrandExtension.GetValue(PrinterBrand.TSC))
            {
                if (sdk.SerialNumber != ConfigUtils.SerialNumber)
                {
                    string ip = Utils.GetIp(sdk.Address); //得到IP
                }

                Dictionary<string, object> config = JsonUtils.Deserialize<Dictionary<string, object>>(dalModel.ConfigData);
                var request = new
                {
                    Ip = printer.Address,
                    UserName = config["UserName"].ToString(),
                    AminPassword = config["PassWord"].ToString()
                };
                var _fxtemp = HttpClientHelper.PostResponse(("http://" + sdk.Address.Split(';')[0] + ":" + sdk.Port + "/api/Mfp/Install"), request);
                if (!_fxtemp.Contains("ok"))
                {
                    result = false;
                }
                
            }
            // True also covers brands for which no request was made.
            return result;
        }

        /// <summary>
        /// 管控打印机失败，删除刚插入的数据
        /// </summary>
        /// <param name="printerId"></param>
        public void MFPSetFaild(int printerId)
        {
            // Deletes only the stored binding row for the printer id; nothing is sent to the SDK
            // service.
            PrinterSdkInfoDal.Instance.Delete(printerId);
        }

        /// <summary>
        /// 设置
        /// </summary>
        /// <param name="vm"></param>
        /// <returns></returns>
        public SetMfpMessageModel AddOrUpdate(PrinterSdkInfoModel vm)
        {
            // Starts as a failure with an empty message; each exit path below sets Msg or replaces
            // the whole object.
            SetMfpMessageModel returnValue = new SetMfpMessageModel();
            returnValue.Result = false;
            returnValue.Msg = "";
            PrinterInfoDalModel printer = PrinterInfoDal.Instance.Get(vm.Id);
            SdkServiceDalModel sdk = SdkServiceDal.Instance.Get(vm.SdkServiceId);
            // The printer's brand must equal the service's brand. A missing printer, a missing
            // service or a brand mismatch all get the same not-installed message.
            if (printer != null && sdk != null && printer.PrinterBrand == sdk.PrinterBrand)
            {
                #region (LicenseKey) 配置打印机

               // Re-configuring a printer that is already bound does not use another license slot,
               // because its own row is subtracted. E.g. with 10 rows and a license total of 10, a
               // new printer is refused (10 >= 10) but a bound one passes (9 < 10).
               var oldModel = PrinterSdkInfoDal.Instance.Get(vm.Id);
               int allSetedCount = PrinterSdkInfoDal.Instance.GetCount();
               if (oldModel != null)
               {
                   allSetedCount -= 1;
               }
               List<MfpAuthModel> mfpAuthList = LicenseBll.Instance.GetInfo().MfpAuthList;
               // The license total is the sum of Count over every MfpAuth entry, whatever its
               // brand; a null list refuses every request.
               if (mfpAuthList == null || allSetedCount >= mfpAuthList.Sum(t=>t.Count))
                {
                    LogUtils.Warn(string.Format("{0}: 授权不足, 不能管控！", PrinterBrandExtension.GetText((PrinterBrand)sdk.PrinterBrand, "zh")));
                    returnValue.Msg = "授权不足, 不能管控！";
                    return returnValue;
                }
               PrinterSdkInfoDalModel dalVm = new PrinterSdkInfoDalModel();
               dalVm.Id = vm.Id;
               dalVm.PrinterBrand = printer.PrinterBrand;
               dalVm.SdkServiceId = vm.SdkServiceId;
               dalVm.IsNetAuth = vm.IsNetAuth;
               dalVm.IsScanToEamil = vm.IsScanToEamil;
               dalVm.IsOpenPrintList = vm.IsOpenPrintList;
               // A null ConfigData is stored as an empty string.
               dalVm.ConfigData = vm.ConfigData ?? "";
               // The remote install runs before anything is saved, so a failed install writes no
               // row.
               if (SetMFP(printer, dalVm, sdk))
               {
                   // Result becomes true once the install succeeds. Logging and the KM step run
                   // only when the data layer reports affected rows.
                   returnValue.Result = true;
                   if (PrinterSdkInfoDal.Instance.AddOrUpdate(dalVm) > 0)
                   {
                       string name = string.Format("{0}({1})", printer.Name, printer.Address);
                       // Both the previous row (null for a new binding) and the new one go to the
                       // log.
                       OperationLogBll.Instance.Add(vm.OperationUserId, OperationLogType.UpdateLan, name, oldModel, dalVm);
                       if (printer.PrinterBrand == PrinterBrandExtension.GetValue(PrinterBrand.KM))
                       {
                           // A service whose serial number matches this installation's is reached
                           // over loopback; any other is reached at the IP resolved from its
                           // address.
                           string ip = sdk.SerialNumber == ConfigUtils.SerialNumber
                            ? "127.0.0.1"
                            : Utils.GetIp(sdk.Address); //得到IP
                           using (TcpSocket client = new TcpSocket(8192, 8192, 0, 0))
                           {
                               client.ReceiveTimeout = -1;
                               client.SendTimeout = -1;
                               try
                               {
                                   client.Connect(ip, sdk.Port);
                                   // Command "1;<printer IP>" is ASCII-encoded and encrypted
                                   // before sending; DeleteMFP uses the same format with 0.
                                   string sendTemp = string.Format("{0};{1}", 1, printer.Address);
                                   byte[] requestbyte = System.Text.Encoding.ASCII.GetBytes(sendTemp);
                                   requestbyte = EncryptUtils.Encrypt(requestbyte);
                                   client.Send(requestbyte);

                                   byte[] temp = null;
                                   temp = client.Receive();
                                   string result = Encoding.UTF8.GetString(temp);
                                   // The reply replaces returnValue entirely, so Result and Msg
                                   // are the service's own. A false reply keeps the saved row and
                                   // only fills a default message if none came back.
                                   returnValue = JsonUtils.Deserialize<SetMfpMessageModel>(result);
                                   if (!returnValue.Result)
                                   {
                                       if (string.IsNullOrEmpty(returnValue.Msg))
                                       {
                                           returnValue.Msg = "管控失败！";
                                       }
                                       LogUtils.Debug("配置打印机失败(打印机返回)" + result);
                                   }

                               }
                               catch (Exception ex)
                               {
                                   // Only an exception during connect, send or receive removes the
                                   // row just saved; a false reply does not.
                                   PrinterSdkInfoDal.Instance.Delete(printer.Id);
                                   LogUtils.Debug("配置打印机失败", ex);
                                   returnValue.Result = false;
                                   returnValue.Msg = "连接SDK服务失败！";
                               }
                               finally
                               {
                                   client.Dispose();

                                   client.Close();
                               }
                           }
                       }

                   }
               }
               else
               {
                   // Install failure: nothing was saved and no log entry was written.
                   returnValue.Msg = "管控失败！";
               }
                #endregion
               
            }
            else
            {
                returnValue.Msg = "未安装sdk 服务！";
            }
            return returnValue;
        }


        /// <summary>
        /// 取消管控地址
        /// </summary>
        /// <param name="printer">打印机信息</param>
        /// <param name="dalModel">管控参数</param>
        private bool DeleteMFP(PrinterInfoDalModel printer, PrinterSdkInfoDalModel dalModel, SdkServiceDalModel sdk)
        {
            bool result = true;
            // KM removal uses the same encrypted TCP exchange as in AddOrUpdate, with command code
            // 0.
            if (printer.PrinterBrand == PrinterBrandExtension.GetValue(PrinterBrand.KM))
            {
                string[] serverArr = sdk.Address.Split(';');
                string ip = sdk.SerialNumber == ConfigUtils.SerialNumber
                        ? "127.0.0.1"
                        : Utils.GetIp(sdk.Address); //得到IP
                using (TcpSocket client = new TcpSocket(8192, 8192, 0, 0))
                {
                    client.ReceiveTimeout = -1;
                    client.SendTimeout = -1;
                    try
                    {
                        client.Connect(ip, sdk.Port);
                        string sendTemp = string.Format("{0};{1}", 0, printer.Address);
                        byte[] requestbyte = System.Text.Encoding.ASCII.GetBytes(sendTemp);
                        requestbyte = EncryptUtils.Encrypt(requestbyte);
                        client.Send(requestbyte);

                        byte[] temp = null;
                        temp = client.Receive();
                        string response = Encoding.UTF8.GetString(temp);
                        // A false reply makes the result false. An exception is only logged and
                        // leaves result true.
                        if (!JsonUtils.Deserialize<SetMfpMessageModel>(response).Result)
                        {
                            LogUtils.Debug("卸载km打印机失败(打印机返回)" + response);
                            result = false;
                        }

                    }
                    catch (Exception ex)
                    {
                        LogUtils.Debug("配置打印机失败", ex);
                    }
                    finally
                    {
                        client.Dispose();
                        client.Close();
                    }
                }
            }
            else if (printer.PrinterBrand == PrinterBrandExtension.GetValue(PrinterBrand.HP))
            {
                if (sdk.SerialNumber != ConfigUtils.SerialNumber)
                {
                    string ip = Utils.GetIp(sdk.Address); //得到IP
                }

                // HP removal sends only the IP, VID and PID, with no stored config.
                var request = new HpAppModel();
                request.Ip = printer.Address;                
                request.VID = "1008";//打印机厂商产品唯一编号
                request.PID = "69";
                string _hptemp = HttpClientHelper.PostResponse("http://" + sdk.Address.Split(';')[0] + ":" + sdk.Port + "/api/HpMfpOperation/MfpAppDelete", request);
                if (!_hptemp.Contains("ok"))
                {
                    result = false;
                }
            }
            else if (printer.PrinterBrand == PrinterBrandExtension.GetValue(PrinterBrand.FUJIXEROX))
            {
                // Fuji Xerox removal sends only the action and device IP, so no credentials are
                // read.
                FujiXeroxModel request = new FujiXeroxModel
                {
                    ActionType = "mfpappdelete",
                    DeviceIp = printer.Address
                };

                string _fxtemp = HttpClientHelper.PostResponse("http://" + sdk.Address.Split(';')[0] + ":" + sdk.Port + "/api/fxmfps", request);
                LogUtils.Debug("SetMFP fx resrunt:" + _fxtemp);
                if (!_fxtemp.Contains("ok"))
                {
                    result = false;
                }
            }
            else if (printer.PrinterBrand == PrinterBrandExtension.GetValue(PrinterBrand.Epson))
            {
                // Epson removal reads the credentials from the stored ConfigData, so that row must
                // still hold UserName and Password.
                Dictionary<string, object> config = JsonUtils.Deserialize<Dictionary<string, object>>(dalModel.ConfigData);               

                EpsonIntallModel request = new EpsonIntallModel
                {
                    Ip = printer.Address,
                    UserName = config["UserName"].ToString(),
                    PassWord = config["Password"].ToString(),
                    ManagePassWord = config["Password"].ToString()
                };
                string _eptemp = HttpClientHelper.PostResponse("http://" + sdk.Address.Split(';')[0] + ":" + sdk.Port + "/api/mfps/uninstall", request);
                LogUtils.Debug("SetMFP epson resrunt:" + _eptemp);
                if (!_eptemp.Contains("ok"))
                {
                    result = false;
                }
            }
            else if (printer.PrinterBrand == PrinterBrandExtension.GetValue(PrinterBrand.TSC))
            {
                if (sdk.SerialNumber != ConfigUtils.SerialNumber)
                {
                    string ip = Utils.GetIp(sdk.Address); //得到IP
                }

                Dictionary<string, object> config = JsonUtils.Deserialize<Dictionary<string, object>>(dalModel.ConfigData);
                var request = new
                {
                    Ip = printer.Address,
                    UserName = config["UserName"].ToString(),
                    AminPassword = config["PassWord"].ToString()
                };
                // TSC removal also reads UserName and PassWord from the stored config.
                var _fxtemp = HttpClientHelper.PostResponse(("http://" + sdk.Address.Split(';')[0] + ":" + sdk.Port + "/api/Mfp/Delete"), request);
                if (!_fxtemp.Contains("ok"))
                {
                    result = false;
                }
            }
            return result;
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="del"></param>
        /// <returns></returns>
        public bool Delete(DeleteModel del)
        {
            // Stays true when there is nothing to remove: no printer, no stored row or no service
            // leads straight to the return.
            bool result = true;
            PrinterInfoDalModel printer = PrinterInfoDal.Instance.Get(del.Id);
            PrinterSdkInfoDalModel dalModel = PrinterSdkInfoDal.Instance.Get(del.Id);
            if (printer != null && dalModel != null)
            {
                SdkServiceDalModel sdk = SdkServiceDal.Instance.Get(dalModel.SdkServiceId);
                if (sdk != null)
                {
                    // The removal's return value is not checked; the stored row is deleted whether
                    // or not the remote step reports success.
                    DeleteMFP(printer, dalModel, sdk);

                    // Rows for printers of brand value 1 are not deleted here. For other brands, a
                    // delete that affects no rows makes the result false.
                    if (printer.PrinterBrand != 1 && PrinterSdkInfoDal.Instance.Delete(del.Id) == 0)
                    {
                        result = false;
                    }
                }                
            }            
            // The log entry is written whenever the printer exists and the result is true,
            // including when no SDK row existed.
            if (result && printer != null)
            {
                OperationLogBll.Instance.Add(del.OperationUserId, OperationLogType.DeletePrinterSdkInfo, "删除打印机SDK", printer.Address);
            }
            return result;
        }

        /// <summary>
        /// 更新配置
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public bool UpdateConfigData(int id, List<KeyValueModel> list)
        {
            // A printer without a stored row returns false and nothing is written.
            PrinterSdkInfoDalModel dalModel = PrinterSdkInfoDal.Instance.Get(id);
            if (dalModel != null)
            {
                Dictionary<string, string> config = new Dictionary<string, string>();
                // With no stored config, the list becomes the whole config; a key repeated in the
                // list makes Dictionary.Add throw.
                if (string.IsNullOrEmpty(dalModel.ConfigData))
                {
                    foreach (KeyValueModel item in list)
                    {
                        config.Add(item.Key, item.Value);
                    }
                }
                else
                {
                    // Stored keys named in the list are overwritten, new keys are added and
                    // unnamed keys are kept. E.g. stored {"a":"1"} with list a=2, b=3 gives
                    // {"a":"2","b":"3"}, and a repeated key takes its last value.
                    Dictionary<string, string> dicTemp = JsonConvert.DeserializeObject<Dictionary<string, string>>(dalModel.ConfigData);
                    foreach (KeyValueModel item in list)
                    {
                        if (dicTemp.ContainsKey(item.Key))
                        {
                            dicTemp[item.Key] = item.Value;
                        }
                        else
                        {
                            dicTemp.Add(item.Key, item.Value);
                        }
                    }
                    config = dicTemp;
                }
                // True only when the data layer reports affected rows.
                if (PrinterSdkInfoDal.Instance.UpdateConfigData(id, JsonConvert.SerializeObject(config)) > 0)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
