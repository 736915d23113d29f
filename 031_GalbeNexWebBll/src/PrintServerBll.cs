/*
 * Wraps a set of back-end operations for print services, printers, printer SDK settings, card
 * readers and other services. Each method builds a request model from view data, calls the
 * inherited Get with the address that ConfigUtils.GetBusinessUrl returns for a named key, and
 * converts the reply into view models or a bool. Most writes stamp the request with the id from
 * SessionUtils.UserInfo, so a user must be in the session when they run. GetPrinterSdkInfo is
 * called again by UpdatePrinterSdk and DeletePrinterSdkInfo to confirm their result for brand 1. A
 * null reply becomes an empty view, a null object or whatever Get returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalbeNex.Web.ViewModels;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using GalbeNex.Web.Common;

namespace GalbeNex.Web.Bll
{

    /// <summary>
    /// Stateless apart from the shared Instance; every method builds its request, calls Get on
    /// BaseBll and maps the reply, so instances can be reused freely.
    /// </summary>
    public class PrintServerBll : BaseBll
    {
        /// <summary>
        /// 实例
        /// </summary>
        public static PrintServerBll Instance = new PrintServerBll();

        /// <summary>
        /// Registers the SetMfpMessageInfo and SetMfpMessageModel mapping with AutoMapperMapper,
        /// which UpdatePrinterSdk relies on when it converts its reply; the static Instance runs
        /// this when the type is first used.
        /// </summary>
        public PrintServerBll()
        {
            AutoMapperMapper.CreateMapper<SetMfpMessageInfo, SetMfpMessageModel>();
        }

        /// <summary>
        /// 获取打印服务列表
        /// </summary>
        /// <returns></returns>
        public PageData<VMPrintService> GetPrintServiceList()
        {
            // Rows are created up front so the caller gets an empty list, not null, when the call
            // returns nothing; total then keeps its default.
            var result = new PageData<VMPrintService>();
            result.rows = new List<VMPrintService>();
            // Passes null as the request body because this key needs no filter.
            var list = Get<List<PrintServiceModel>>(ConfigUtils.GetBusinessUrl("GetPrintService"), null);
            if (list != null)
            {
                foreach (var item in list)
                {
                    var ser = ConvertHelper.ConvertPrintServiceModelToVMPrintService(item);
                    // Finds the main service for this row within the same reply; if MainId names
                    // an id not in the list, MainServiceName stays unset. SingleOrDefault throws
                    // InvalidOperationException if two entries share that id.
                    var mainServie = list.SingleOrDefault(m => m.Id == ser.MainId);
                    if (mainServie != null)
                        ser.MainServiceName = mainServie.Name;
                    result.rows.Add(ser);
                }
                // Total is the full reply count, so this list is not paged on this side.
                result.total = list.Count;
            }
            return result;
        }

        /// <summary>
        /// 更新打印服务
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public bool UpdatePrintService(PrintServiceUpdateParam param)
        {
            // IsBackup starts at 0, so a service counts as a main service unless a main id is
            // given below.
            var model = new PrintServiceUpdateModel
            {
                Id = param.Id,
                Name = param.Name,
                FtpPwd = param.FtpPwd,
                IsBackup = 0,
                ListType = param.ListType,
                OperationUserId = SessionUtils.UserInfo.Id,
                IsEnabledFilter = param.IsEnabledFilter
            };
            // A MainId above zero makes this a backup of that service: MainId 5 gives MainId = 5
            // and IsBackup = 1, while 0 or a negative value leaves MainId unset and IsBackup 0.
            if (param.MainId > 0)
            {
                model.MainId = param.MainId;
                model.IsBackup = 1;
            }
            return Get<bool>(ConfigUtils.GetBusinessUrl("UpdatePrintService"), model);
        }

        /// <summary>
        /// 获取主打印服务列表
        /// </summary>
        /// <returns></returns>
        public List<VMPrintService> GetMainPrintService()
        {
            // Returns an empty list, not null, when the reply is null.
            var result = new List<VMPrintService >();
            // Unlike GetPrintServiceList, no main service names are filled in here; each item is
            // converted as it stands.
            var list = Get<List<PrintServiceModel>>(ConfigUtils.GetBusinessUrl("GetMainPrintService"), null);
            if (list != null)
            {
                foreach (var item in list)
                {
                    result.Add(ConvertHelper.ConvertPrintServiceModelToVMPrintService(item));
                }
            }
            return result;
        }

        /// <summary>
        /// 删除打印服务
        /// </summary>
        /// <param name="serviceId"></param>
        /// <returns></returns>
        public bool DeletePrintService(int serviceId)
        {
            // Reuses the generic service delete model with the current user id.
            var model = new ServiceInfoDeleteModel
            {
                Id = serviceId,
                OperationUserId = SessionUtils.UserInfo.Id
            };
            return Get<bool>(ConfigUtils.GetBusinessUrl("DeletePrintService"), model);
        }

        /// <summary>
        /// 根据打印服务获取限制IP
        /// </summary>
        /// <param name="serviceId"></param>
        /// <returns></returns>
        public PageData<VMServiceIpLimit> GetServiceIpLimit(int serviceId)
        {
            // The service id alone is the request; each returned range is converted one by one and
            // there is no total.
            var list = Get<List<PrintServiceIpLimitModel>>(ConfigUtils.GetBusinessUrl("GetServiceIpLimit"), serviceId);
            var result = new PageData<VMServiceIpLimit>();
            result.rows = new List<VMServiceIpLimit>();
            if (list != null)
            {
                foreach (var item in list)
                {
                    result.rows.Add(ConvertHelper.ConvertPrintServiceIpLimitModelToVMServiceIpLimit(item));
                }
            }
            return result;
        }

        /// <summary>
        /// 更新打印服务IP限制
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public bool UpdateServiceIpLimit(ServiceIplimitUpdateParam param)
        {
            // Carries the full set of ranges for one service together with the operating user.
            var model = new PrintServiceIpLimitUpdateModel
            {
                PrintServiceId = param.ServiceId,
                OperationUserId = SessionUtils.UserInfo.Id,
            };
            model.List = new List<PrintServiceIpLimitModel>();
            // param.List must not be null, since foreach over null throws NullReferenceException;
            // only BeginIp and EndIp are copied from each entry.
            foreach (var item in param.List)
            {
                model.List.Add(new PrintServiceIpLimitModel { BeginIp = item.BeginIp, EndIp = item.EndIp });
            }
            return Get<bool>(ConfigUtils.GetBusinessUrl("UpdateServiceIpLimit"), model);
        }

        /// <summary>
        /// 获取打印机服务关注列表
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public BlackWhiteList GetPrintServiceWatchList(BlackWhiteList param)
        {
            // The request holds only the service id and content type; the list type is not sent.
            var model = new PrintServiceWatchListModel
            {
                PrintServiceId = param.Id,
                ListContentType = param.ContentType
            };
            // A null reply yields a new BlackWhiteList with default fields and no watch list set.
            var result = Get<PrintServiceWatchListModel>(ConfigUtils.GetBusinessUrl("GetPrintServiceWatchList"), model);
            var view = new BlackWhiteList();
            if (result != null)
            {
                view.Id = result.PrintServiceId;
                // ListType comes from the incoming parameter, not the reply, because the request
                // did not carry it.
                view.ListType = param.ListType;
                view.ContentType = result.ListContentType;
                // The watch list is created even when the reply has no entries, so a found service
                // always gets a non-null list.
                view.WatchList = new List<VMKeyValuePair>();
                if (result.List != null)
                {
                    foreach (var item in result.List)
                    {
                        view.WatchList.Add(new VMKeyValuePair { Key = item.Id, Value = item.Name });
                    }
                }
            }
            return view;
        }

        /// <summary>
        /// 更新黑名单白名单
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public bool UpdateBlackWhiteList(BlackWhiteList param)
        {
            // Sends the whole list to store in one call, with the filter switch, list type and
            // content type.
            var model = new PrintServiceUpdateWatchListModel();
            model.Id = param.Id;
            model.ListContentType = param.ContentType;
            // The bool switch becomes 1 for on and 0 for off.
            model.IsEnabledFilter = param.IsFilterOpen ? 1 : 0;
            model.ListType = param.ListType;
            model.List = new List<int>();
            model.OperationId = SessionUtils.UserInfo.Id;
            // Only each entry's Key is sent and the display values are dropped; WatchList must not
            // be null or foreach throws.
            foreach (var item in param.WatchList)
            {
                model.List.Add(item.Key);
            }
            return Get<bool>(ConfigUtils.GetBusinessUrl("UpdateBlackWhiteList"), model);
        }

        /// <summary>
        /// 打印机列表分页
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public PageData<VMPrint> GetPrintList(VMPrintSearchParam param)
        {
            // ConvertHelper turns the search parameters into the paging request model.
            var dataParam = ConvertHelper.ConvertVMPrintSearchParamToPrinterInfoPageDataParamModel(param);
            var result = Get<PageDataModel<PrinterInfoModel>>(ConfigUtils.GetBusinessUrl("GetPrintList"), dataParam);
            var view = new PageData<VMPrint>();
            if (result != null)
            {
                // Total comes from the reply's TotalCount, so it can exceed the rows on this page.
                view.total = result.TotalCount;
                foreach (var item in result.Data)
                {
                    view.rows.Add(ConvertHelper.ConvertPrinterInfoModelToVMPrint(item));
                }
            }
            return view;
        }

        /// <summary>
        /// 获取打印机SDK的配置
        /// </summary>
        /// <param name="printerId"></param>
        /// <returns></returns>
        public object GetPrinterSdkInfo(int printerId)
        {
            // Returns object because the type depends on brand: VMKoniSdkInfo for brands 1, 2, 6,
            // 7 and 11, VMPrinterSdkBaseInfo for any other brand, and null when nothing comes
            // back, so callers must check the type.
            var result = Get<PrinterSdkInfoModel>(ConfigUtils.GetBusinessUrl("GetPrinterSdkInfo"), printerId);
            if (result != null)
            {
                // Brand 1 stores its extra settings as JSON with the same shape as VMKoniSdkInfo,
                // so only the fields below are copied out of it.
                if (result.PrinterBrand == 1)
                {
                    var viewModel = new VMKoniSdkInfo
                    {
                        Id = result.Id,
                        SdkServiceId = result.SdkServiceId,
                        PrinterBrand = result.PrinterBrand,
                        IsScanToEamil = result.IsScanToEamil,
                        IsOpenPrintList = result.IsOpenPrintList,
                        IsNetAuth = result.IsNetAuth
                    };
                    if (!String.IsNullOrEmpty(result.ConfigData))
                    {
                        // Only User, Password, OpenAPIVersion and KMAuthType are taken from the
                        // parsed JSON; the base fields come from the reply itself.
                        var info = CSR.Common.JsonUtils.Deserialize<VMKoniSdkInfo>(result.ConfigData);
                        viewModel.User = info.User;
                        viewModel.Password = info.Password;
                        viewModel.OpenAPIVersion = info.OpenAPIVersion;
                        viewModel.KMAuthType = info.KMAuthType;
                    }
                    return viewModel;
                }
                else if (result.PrinterBrand == 2)
                {
                    var viewModel = new VMKoniSdkInfo
                    {
                        Id = result.Id,
                        SdkServiceId = result.SdkServiceId,
                        PrinterBrand = result.PrinterBrand,
                        IsScanToEamil = result.IsScanToEamil,
                        IsOpenPrintList = result.IsOpenPrintList,
                        IsNetAuth = result.IsNetAuth
                    };
                    if (!String.IsNullOrEmpty(result.ConfigData))
                    {
                        // Brand 2 reads ConfigData as a loose key/value map; keys are
                        // case-sensitive strings here ("PassWord", "reader"), a missing key throws
                        // KeyNotFoundException and a null value throws on ToString.
                        var info = CSR.Common.JsonUtils.Deserialize<Dictionary<string, object>>(result.ConfigData);
                        viewModel.Password = info["PassWord"].ToString();
                        viewModel.Reader = info["reader"].ToString();
                        // The reader name is lowered before comparing, so "HP" and "hp" both
                        // match; only that reader has the two card types read.
                        if (viewModel.Reader.ToLower() == "hp")
                        {
                            viewModel.CardType1 = info["cardtype1"].ToString();
                            viewModel.CardType2 = info["cardtype2"].ToString();
                        }
                    }
                    return viewModel;
                }
                else if (result.PrinterBrand == 6)
                {
                    // For brand 6 the raw ConfigData string is placed straight into OpenAPIVersion
                    // without parsing.
                    return new VMKoniSdkInfo()
                    {
                        Id = result.Id,
                        SdkServiceId = result.SdkServiceId,
                        PrinterBrand = result.PrinterBrand,
                        IsScanToEamil = result.IsScanToEamil,
                        IsOpenPrintList = result.IsOpenPrintList,
                        IsNetAuth = result.IsNetAuth,
                        OpenAPIVersion = result.ConfigData
                    };
                }
                else if (result.PrinterBrand == 7)
                {
                    // Brands 7 and 11 read the same two keys, "UserName" and "Password", from the
                    // parsed map.
                    var viewModel = new VMKoniSdkInfo
                    {
                        Id = result.Id,
                        SdkServiceId = result.SdkServiceId,
                        PrinterBrand = result.PrinterBrand,
                        IsScanToEamil = result.IsScanToEamil,
                        IsOpenPrintList = result.IsOpenPrintList,
                        IsNetAuth = result.IsNetAuth
                    };
                    if (!String.IsNullOrEmpty(result.ConfigData))
                    {
                        var info = CSR.Common.JsonUtils.Deserialize<Dictionary<string, object>>(result.ConfigData);
                        viewModel.User = info["UserName"].ToString();
                        viewModel.Password = info["Password"].ToString();
                    }
                    return viewModel;
                }
                else if (result.PrinterBrand == 11)
                {
                    // Same handling as brand 7: the user name and password come from the
                    // "UserName" and "Password" keys.
                    var viewModel = new VMKoniSdkInfo
                    {
                        Id = result.Id,
                        SdkServiceId = result.SdkServiceId,
                        PrinterBrand = result.PrinterBrand,
                        IsScanToEamil = result.IsScanToEamil,
                        IsOpenPrintList = result.IsOpenPrintList,
                        IsNetAuth = result.IsNetAuth
                    };
                    if (!String.IsNullOrEmpty(result.ConfigData))
                    {
                        var info = CSR.Common.JsonUtils.Deserialize<Dictionary<string, object>>(result.ConfigData);
                        viewModel.User = info["UserName"].ToString();
                        viewModel.Password = info["Password"].ToString();
                    }
                    return viewModel;
                }
                // Any other brand gets only the shared base fields, with no parsing of ConfigData.
                return new VMPrinterSdkBaseInfo
                    {
                        Id = result.Id,
                        SdkServiceId = result.SdkServiceId,
                        PrinterBrand = result.PrinterBrand,
                        IsScanToEamil = result.IsScanToEamil,
                        IsOpenPrintList = result.IsOpenPrintList,
                        IsNetAuth = result.IsNetAuth
                    };
            }
            // Null signals that Get returned no settings; UpdatePrinterSdk and
            // DeletePrinterSdkInfo test this value.
            return null;
        }

        /// <summary>
        /// 更改打印机SDK配置
        /// </summary>
        /// <param name="info"></param>
        /// <param name="configData"></param>
        /// <returns></returns>
        public SetMfpMessageInfo UpdatePrinterSdk(VMPrinterSdkBaseInfo info, string configData)
        {
            // PrinterBrand is not copied into the request; it is used below only to decide whether
            // to re-read.
            var model = new PrinterSdkInfoModel();
            model.Id = info.Id;
            model.IsNetAuth = info.IsNetAuth;
            model.IsOpenPrintList = info.IsOpenPrintList;
            model.IsScanToEamil = info.IsScanToEamil;
            model.SdkServiceId = info.SdkServiceId;
            // An empty or null configData leaves ConfigData unset, so the call sends no new config
            // text.
            if (!String.IsNullOrEmpty(configData))
            {
                model.ConfigData = configData;
            }
            model.OperationUserId = SessionUtils.UserInfo.Id;
            // A null reply ends here with null, before the mapping.
            var result = Get<SetMfpMessageModel>(ConfigUtils.GetBusinessUrl("UpdatePrinterSdk"), model);
            if (result == null)
                return null;
            // For brand 1 a reported success is checked by reading the settings back: Result stays
            // true only if GetPrinterSdkInfo finds a record.
            if (result.Result && info.PrinterBrand == 1)
            {
                result.Result = GetPrinterSdkInfo(info.Id) != null;
            }
            // Converts the reply through the mapping that the constructor registered.
            return AutoMapperMapper.MapTo<SetMfpMessageInfo>(result);
        }

        /// <summary>
        /// 删除打印机SDK配置
        /// </summary>
        /// <param name="id"></param>
        /// <param name="brand"></param>
        /// <returns></returns>
        public bool DeletePrinterSdkInfo(int id, int brand)
        {
            var model = new DeleteModel();
            model.Id = id;
            model.OperationUserId = SessionUtils.UserInfo.Id;
            // Sends the id with the current user id; brand is not part of the request.
            var result = Get<bool>(ConfigUtils.GetBusinessUrl("DeletePrinterSdkInfo"), model);
            // For brand 1 a reported success is checked by reading back: the delete counts only if
            // GetPrinterSdkInfo then returns null, so a record that still exists makes this false.
            if (result && brand == 1)
            {
                return GetPrinterSdkInfo(id) == null;
            }
            return result;
        }

        /// <summary>
        /// 获得SDK服务列表带有IP或MAC属性
        /// </summary>
        /// <returns></returns>
        public List<VMSdkService> GetCurrentSdkService(int printerBrand)
        {
            // A null reply is replaced by an empty list, so the loop and the result are never
            // null.
            var list = Get<List<SdkServiceModel>>(ConfigUtils.GetBusinessUrl("GetCurrentSdkService"), printerBrand) ?? new List<SdkServiceModel>();
            var result = new List<VMSdkService>();
            foreach (var item in list)
            {
                // IsBackup is inverted here: a stored 1 becomes 0 and any other value becomes 1,
                // and a null MainId becomes 0.
                result.Add(new VMSdkService
                {
                    Id = item.Id,
                    PrinterBrand = item.PrinterBrand,
                    IpAddress = item.IpAddress,
                    MachineName = item.MachineName,
                    Name = item.Name,
                    ServiceType = item.ServiceType,
                    IsBackup = item.IsBackup == 1 ? 0 : 1,
                    MainId = item.MainId ?? 0
                });
            }
            return result;
        }

        /// <summary>
        /// 添加打印机
        /// </summary>
        /// <param name="print"></param>
        /// <returns></returns>
        public bool AddPrint(VMPrint print)
        {
            // AddPrint and UpdatePrint build the same model with the same converter and differ
            // only in the key.
            var model = ConvertHelper.ConvertVMPrintToPrinterInfoAddDataModel(print);
            model.OperationUserId = SessionUtils.UserInfo.Id;
            return Get<bool>(ConfigUtils.GetBusinessUrl("AddPrint"), model);
        }

        /// <summary>
        /// 更新打印机
        /// </summary>
        /// <param name="print"></param>
        /// <returns></returns>
        public bool UpdatePrint(VMPrint print)
        {
            var model = ConvertHelper.ConvertVMPrintToPrinterInfoAddDataModel(print);
            model.OperationUserId = SessionUtils.UserInfo.Id;
            return Get<bool>(ConfigUtils.GetBusinessUrl("UpdatePrint"), model);
        }

        /// <summary>
        /// 打印机删除
        /// </summary>
        /// <param name="printId"></param>
        /// <returns></returns>
        public bool DeletePrint(int printId)
        {
            // Deletes by id and records the operating user.
            var model = new PrinterInfoDeleteModel();
            model.Id = printId;
            model.OperationUserId = SessionUtils.UserInfo.Id;
            return Get<bool>(ConfigUtils.GetBusinessUrl("DeletePrint"), model);
        }

        /// <summary>
        /// 获取打印机黑白名单
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public BlackWhiteList GetPrintBlackWhiteList(BlackWhiteList list)
        {
            // The request holds the printer id and content type taken from the incoming object.
            var model = new PrinterInfoWatchListModel();
            model.PrinterInfoId = list.Id;
            model.ListContentType = list.ContentType;
            var result = Get<PrinterInfoWatchListModel>(ConfigUtils.GetBusinessUrl("GetPrintBlackWhiteList"), model);
            // The incoming object is changed in place and returned; its WatchList is replaced by
            // an empty list even when the reply is null.
            list.WatchList = new List<VMKeyValuePair>();
            if (result != null && result.List != null)
            {
                foreach (var item in result.List)
                {
                    list.WatchList.Add(new VMKeyValuePair { Key = item.Id, Value = item.Name });
                }
            }
            return list;
        }

        /// <summary>
        /// 获取读卡机
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public PageData<VMCardMachine> GetCardMachinePageList(PageParameter model)
        {
            // Maps the grid's page, rows, sort and order values onto the paging request.
            var param = new CardMachinePageParamModel();
            param.PageIndex = model.page;
            param.PageSize = model.rows;
            // Sorting is sent only when a sort column is named; otherwise IsDesc and OrderBy keep
            // their defaults.
            if (!String.IsNullOrEmpty(model.sort))
            {
                // The match is exact, so only "desc" gives descending order; "DESC" or anything
                // else means ascending.
                param.IsDesc = model.order == "desc";
                param.OrderBy = model.sort;
            }
            var result = Get<PageDataModel<CardMachineModel>>(ConfigUtils.GetBusinessUrl("GetCardMachinePageList"), param);
            var view = new PageData<VMCardMachine>();
            if (result != null) 
            {
                view.total = result.TotalCount;
                foreach (var item in result.Data)
                {
                    // A reader counts as bound when it has a PrinterInfoId; the Address field
                    // becomes IPAddress.
                    view.rows.Add(new VMCardMachine { Id = item.Id, Key = item.Key, IPAddress = item.Address, SerialNo = item.SerialNo, Mac = item.Mac, IsBind = item.PrinterInfoId.HasValue });
                }
            }
            return view;
        }

        /// <summary>
        /// 删除读卡机
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool DeleteCardMachine(int id)
        {
            var model = new CardMachineDeleteModel();
            model.Id = id;
            model.OperationUserId = SessionUtils.UserInfo.Id;
            return Get<bool>(ConfigUtils.GetBusinessUrl("DeleteCardMachine"), model);
        }

        /// <summary>
        /// 获取绑定的读卡机
        /// </summary>
        /// <param name="cardId"></param>
        /// <returns></returns>
        public List<VMKeyValuePair> GetCardMachineList(int cardId)
        {
            // Each returned reader becomes an id/address pair, and a null reply gives an empty
            // list.
            var result = Get<List<PrinterInfoCardMachineModel>>(ConfigUtils.GetBusinessUrl("GetCardMachineList"), cardId);
            List<VMKeyValuePair> list = new List<VMKeyValuePair>();
            if (result != null)
            {
                foreach (var item in result)
                {
                    list.Add(new VMKeyValuePair() { Key = item.Id, Value = item.Address });
                }
            }
            return list;
        }

        /// <summary>
        /// 获取登入登出策略
        /// </summary>
        /// <returns></returns>
        public List<VMKeyValuePair> GetCardParseList()
        {
            // No request body; each returned entry is reduced to its Id and Name.
            var result = Get<List<PrinterInfoCardParse>>(ConfigUtils.GetBusinessUrl("GetCardParseList"), null);
            List<VMKeyValuePair> list = new List<VMKeyValuePair>();
            if (result != null)
            {
                foreach (var item in result)
                {
                    list.Add(new VMKeyValuePair() { Key = item.Id, Value = item.Name });
                }
            }
            return list;
        }

        /// <summary>
        /// 获取打印机
        /// </summary>
        /// <param name="serId"></param>
        /// <returns></returns>
        public PageData<VMPrint> GetInstallPrinterList(int serId)
        {
            // Only the name, service id, drive, address, color and duplex flags are copied into
            // each row; total is the reply count.
            var result = Get<List<InstallPrinterModel>>(ConfigUtils.GetBusinessUrl("GetInstallPrinterList"), serId);
            var view = new PageData<VMPrint>();
            if (result != null)
            {
                view.total = result.Count;
                foreach (var item in result)
                {
                    view.rows.Add(new VMPrint {
                        Name = item.Name,
                        PrintServiceId = item.PrintServiceId,
                        Drive = item.Drive,
                        Address = item.Address,
                        IsColor = item.IsColor,
                        IsDuplex = item.IsDuplex
                    });
                }
            }
            return view;
        }

        /// <summary>
        /// 获取服务
        /// </summary>
        /// <returns></returns>
        public PageData<VMService> GetService()
        {
            // Total is set only when a reply arrives; a null reply leaves an empty page with
            // default total.
            var result = Get<List<ServiceInfoModel>>(ConfigUtils.GetBusinessUrl("GetService"), null);
            var view = new PageData<VMService>();
            if (result != null)
            {
                foreach (var item in result)
                {
                    view.rows.Add(new VMService
                    {
                        Id = item.Id,
                        IpAddress = item.IpAddress,
                        MachineName = item.MachineName,
                        Name = item.Name,
                        ServiceType = item.ServiceType
                    });
                }
                view.total = result.Count;
            }
            return view;
        }

        /// <summary>
        /// 获取第一服务
        /// </summary>
        /// <returns></returns>
        public ServiceInfoModel GetFirstFileBackupService()
        {
            // Reuses the "GetService" key that GetService calls and picks the first entry whose
            // ServiceType equals ServiceType.FileBackup; null if none matches.
            return Get<List<ServiceInfoModel>>(ConfigUtils.GetBusinessUrl("GetService"), null)
                .FirstOrDefault(f => f.ServiceType == (int)ServiceType.FileBackup);
        }

        /// <summary>
        /// 更新服务
        /// </summary>
        /// <param name="id"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        public bool UpdateService(int id, string name)
        {
            // Only the name can be changed here, along with the operating user id.
            var model = new ServiceInfoUpdateModel
            {
                Id = id,
                Name = name,
                OperationUserId = SessionUtils.UserInfo.Id
            };
            return Get<bool>(ConfigUtils.GetBusinessUrl("UpdateService"), model);            
        }

        /// <summary>
        /// 删除服务
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool DeleteService(int id)
        {
            // Uses the same delete model as DeletePrintService but sends it to the "DeleteService"
            // key.
            var model = new ServiceInfoDeleteModel
            {
                Id = id,
                OperationUserId = SessionUtils.UserInfo.Id
            };
            return Get<bool>(ConfigUtils.GetBusinessUrl("DeleteService"), model);
        }

        /// <summary>
        /// 获取SDK服务列表
        /// </summary>
        /// <returns></returns>
        public PageData<VMSdkService> GetSDKSerivces()
        {
            // A null reply becomes an empty list, so total is 0 and the rows are empty rather than
            // missing.
            var result = Get<List<SdkServiceModel>>(ConfigUtils.GetBusinessUrl("GetSDKSerivces"), null) ?? new List<SdkServiceModel>();
            var view = new PageData<VMSdkService>();
            view.total = result.Count;
            foreach (var item in result)
            {
                // The main service is looked up in the same reply; SingleOrDefault throws
                // InvalidOperationException if two entries share that id, and an unknown MainId
                // leaves the name unset.
                var mainServie = result.SingleOrDefault(p => p.Id == item.MainId);
                var ser = ConvertHelper.ConvertSdkServiceModelToVMSdkService(item);
                if (mainServie != null)
                    ser.MainServiceName = mainServie.Name;
                view.rows.Add(ser);
            }
            return view;
        }

        /// <summary>
        /// 更新Sdk服务
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public bool UpdateSDKServices(SDKServiceUpdateParam param)
        {
            // Same main/backup rule as UpdatePrintService: IsBackup stays 0 unless a MainId above
            // zero is given.
            var model = new SdkServiceUpdateModel
            {
                Id = param.Id,
                Name = param.Name,
                IsBackup = 0,
                OperationUserId = SessionUtils.UserInfo.Id
            };
            // MainId 3 gives MainId = 3 and IsBackup = 1; 0 leaves MainId unset.
            if (param.MainId > 0)
            {
                model.MainId = param.MainId;
                model.IsBackup = 1;
            }
            return Get<bool>(ConfigUtils.GetBusinessUrl("UpdateSDKServices"), model);
        }

        /// <summary>
        /// 删除SDK服务
        /// </summary>
        /// <param name="serviceId"></param>
        /// <returns></returns>
        public bool DeleteSDKService(int serviceId)
        {
            // Uses the shared service delete model with the current user id.
            var model = new ServiceInfoDeleteModel();
            model.Id = serviceId;
            model.OperationUserId = SessionUtils.UserInfo.Id;
            var result = Get<bool>(ConfigUtils.GetBusinessUrl("DeleteSDKService"), model);
            return result;
        }

        /// <summary>
        /// 获取打印机主备列表
        /// </summary>
        /// <param name="printerBrand"></param>
        /// <returns></returns>
        public List<VMSdkService> GetMainSDKService(int printerBrand)
        {
            var result = new List<VMSdkService>();
            // The brand number alone is the request, so the list holds only services for that
            // brand.
            var list = Get<List<SdkServiceModel>>(ConfigUtils.GetBusinessUrl("GetMainSDKService"), printerBrand);
            if (list != null)
            {
                foreach (var item in list)
                {
                    result.Add(ConvertHelper.ConvertSdkServiceModelToVMSdkService(item));
                }
            }
            return result;
        }

        /// <summary>
        /// 获取服务的地址
        /// </summary>
        /// <param name="serviceId"></param>
        /// <returns></returns>
        public ServiceInfoModel GetServiceAddress(int serviceId)
        {
            // The key "GetServiceInfo" differs from the method name; the reply is returned as is
            // and may be null.
            return Get<ServiceInfoModel>(ConfigUtils.GetBusinessUrl("GetServiceInfo"), serviceId);
        }
    }
}
