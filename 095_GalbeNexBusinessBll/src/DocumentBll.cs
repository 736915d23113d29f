using CSR.Common;
using CSR.Logs;
using GalbeNex.Business.Common;
using GalbeNex.Business.Dal;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using GalbeNex.FileBackup.Client;
using CreateIndexModel = GalbeNex.FullTextSearch.DTO.CreateIndexModel;
using TextSearchParamModel = GalbeNex.FullTextSearch.DTO.TextSearchParamModel;
using GalbeNex.Print.DTO;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GalbeNex.Business.Bll
{
    /// <summary>
    /// Reached only through Instance; the private constructor prevents other instances. The class
    /// declares no field besides Instance, so each method reads what it needs from the data layer
    /// on every call.
    /// </summary>
    public class DocumentBll : BaseBll
    {
        public static readonly DocumentBll Instance = new DocumentBll();
        private DocumentBll()
        {
        }
        /// <summary>
        /// Builds and stores a new print job from a client submission. Returns false without
        /// storing anything when the user is unknown, or when a given print service, project,
        /// printer or approver id does not resolve. Returns true only after DocumentDal.Add reports
        /// a positive result and the print service(s) have been notified.
        /// </summary>
        public bool Add(DocumentSubmitModel vm)
        {
            LogUtils.Debug("【提交文档】" + vm.DocNo, true);
            var result = false;
            UserInfoModel userInfo = UserBll.Instance.Get(vm.UserId);
            LogUtils.Debug("【***********】" + CSR.Common.JsonUtils.Serialize(userInfo), true);

            //根据人员彩色属性强制设置打印文档颜色类型
            if(userInfo != null && userInfo.ColorAuth == ColorAuth.Black.GetValue())
            {
                // A user whose colour authority is Black gets black output whatever ColorType the
                // client sent.
                vm.ColorType = ColorAuth.Black.GetValue();
            }
            // An Upper user defers to the system-wide colour setting. Only when that setting is
            // Black is the job forced to black; otherwise the client's ColorType stands.
            if (userInfo != null && userInfo.ColorAuth == ColorAuth.Upper.GetValue())
            {
                int i = SysConfigBll.Instance.GetColorAuth();
                LogUtils.Debug("【***********】" + i.ToString(), true);
                if (i == ColorAuth.Black.GetValue())
                {
                    vm.ColorType = ColorAuth.Black.GetValue();
                }
            }

            // All storing work sits inside this check, so an unknown user falls through to return
            // false.
            if (userInfo != null)
            {
                // Nullable ids of 0 or less become null, so a client sending 0 means "none"; null
                // texts become empty strings. The job starts in Submit with approval and watermark
                // off; those are switched on further down only when the rules allow. PaperSource
                // of 0 or less is replaced by 7, e.g. 0 → 7, while 3 stays 3.
                var dalModel = new DocumentDalModel
                {
                    UserId = vm.UserId,
                    ApprovalUserAccount = string.Empty,
                    ApprovalUserId = vm.ApprovalUserId != null && vm.ApprovalUserId > 0 ? vm.ApprovalUserId : null,
                    ApprovalUserName = string.Empty,
                    ApprovalStatus = ApprovalStatus.NoApproval.GetValue(),
                    ClientPrinterDrive = vm.ClientPrinterDrive ?? string.Empty,
                    ClientPrinterName = vm.ClientPrinterName ?? string.Empty,
                    ColorType = vm.ColorType,
                    Copies = vm.Copies,
                    DepartmentName = string.Empty,
                    PrintFilePath = vm.PrintFilePath,

                    DocFilePath = "",
                    TxtFilePath = "",

                    PreviewType = PreviewType.Unknown.GetValue(),
                    DocNo = vm.DocNo,
                    DocumentStatus = DocumentStatus.Submit.GetValue(),
                    DocumentType = vm.DocumentType,
                    IsApproval = vm.IsApproval,
                    IsSecret = vm.IsSecret,
                    IsWatermark = vm.IsWatermark,
                    JobType = JobType.Print.GetValue(),
                    Name = vm.Name ?? string.Empty,
                    PageCount = vm.PageCount,
                    PageHeight = vm.PageHeight,
                    PageWidth = vm.PageWidth,
                    PageSize = vm.PageSize ?? string.Empty,

                    PaperSource =vm.PaperSource <= 0 ? 7 : vm.PaperSource,

                    PrintDirection = vm.PrintDirection,
                    PrinterInfoId = vm.PrinterInfoId != null && vm.PrinterInfoId > 0 ? vm.PrinterInfoId : null,
                    PrinterName = vm.PrinterName ?? string.Empty,
                    PrintServiceId = vm.PrintServiceId <= 0 ? null : vm.PrintServiceId,
                    ProjectInfoId = vm.ProjectInfoId != null && vm.ProjectInfoId > 0 ? vm.ProjectInfoId : null,
                    ProjectName = string.Empty,
                    SimpleDuplexType = vm.SimpleDuplexType,
                    WatermarkStatus = WatermarkStatus.No.GetValue(),
                    ApprovalText = string.Empty,
                    IsOfficeCopy = vm.IsOfficeCopy
                };
                // docModel and dalModel refer to the same object, so every change below lands on
                // the model that is later passed to DocumentDal.Add.
                var docModel = dalModel;

                #region
                //打印服务器
                PrintServiceDalModel printService = null;
                // A print service named by the client must exist, otherwise the job is rejected
                // before anything is saved. When found, printService is kept so that the
                // notification after saving goes to this one service only.
                if (docModel.PrintServiceId != null)
                {
                    if ((printService = PrintServiceDal.Instance.Get(docModel.PrintServiceId.Value)) == null)
                    {
                        LogUtils.Debug(docModel.PrintServiceId + ": 打印服务不存在！", true);
                        return result;
                    }
                }
                // With exactly one print service configured, the job is bound to it even if the
                // client named none. printService stays null in that case, so the broadcast loop
                // at the end notifies that single service.
                List<PrintServiceDalModel> printServiceDalModels = PrintServiceDal.Instance.GetList();
                if (printServiceDalModels.Count == 1)
                {
                    docModel.PrintServiceId = printServiceDalModels[0].Id;
                }
                //用户信息
                docModel.UserName = userInfo.Name;
                // User identity and department are copied onto the job row so later reads of the
                // job carry them directly.
                docModel.UserAccount = userInfo.Account;
                docModel.DepartmentId = userInfo.DepartmentId;
                docModel.DepartmentName = userInfo.DepartmentName;

                //权限设置
                if (LicenseBll.Instance.IsOpen(LicenseKey.Secret))
                {
                    // An Unknown per-user print authority takes the system default. The value is
                    // assigned to the in-memory userInfo only and is not written back by this
                    // method.
                    if (userInfo.PrintAuth == PrintAuth.Unknown.GetValue())
                    {
                        userInfo.PrintAuth = SysConfigBll.Instance.GetPrintAuth();
                    }
                    // Secret print authority forces the job secret even when the client sent 0; a
                    // client-sent 1 is kept.
                    if (userInfo.PrintAuth == PrintAuth.Secret.GetValue() && docModel.IsSecret == 0)
                    {
                        docModel.IsSecret = 1;
                    }
                }
                else
                {
                    // Without the Secret license the flag is cleared whatever the client sent.
                    docModel.IsSecret = 0;
                }
                //项目
                if (docModel.ProjectInfoId != null)
                {
                    // A named project must exist; its name is copied so the job shows it without a
                    // further lookup.
                    ProjectInfoDalModel data = ProjectInfoDal.Instance.Get(docModel.ProjectInfoId.Value);
                    if (data == null)
                    {
                        LogUtils.Debug(docModel.ProjectInfoId.Value + ": 项目不存在！", true);
                        return result;
                    }
                    else
                    {
                        docModel.ProjectName = data.Name;
                    }
                }
                //打印机
                if (docModel.PrinterInfoId != null)
                {
                    // A named printer must exist; its stored name replaces any PrinterName the
                    // client sent.
                    PrinterInfoDalModel printer = PrinterInfoDal.Instance.Get(docModel.PrinterInfoId.Value);
                    if (printer == null)
                    {
                        LogUtils.Debug(docModel.PrinterInfoId.Value + ": 打印机不存在！", true);
                        return result;
                    }
                    else
                    {
                        docModel.PrinterName = printer.Name;
                    }
                }
                //审批
                docModel.IsApproval = 0;
                if (docModel.ApprovalUserId == null)
                {
                    LicenseBll.Instance.IsOpen(LicenseKey.AutoApproval);
                }
                if (docModel.ApprovalUserId != null)
                {
                    // An approver id that does not resolve rejects the whole job before saving.
                    UserDalModel approval = UserDal.Instance.Get(docModel.ApprovalUserId.Value);
                    if (approval == null)
                    {
                        LogUtils.Debug(docModel.ApprovalUserId.Value + ": 审批人不存在！", true);
                        return result;
                    }
                    // Approval state starts at Process, with the approver's account and name
                    // copied onto the job. ApprovalText from the client defaults to an empty
                    // string.
                    docModel.IsApproval = 1;
                    docModel.ApprovalUserAccount = approval.Account;
                    docModel.ApprovalUserName = approval.Name;
                    docModel.ApprovalText = vm.ApprovalText ?? "";
                    docModel.ApprovalStatus = ApprovalStatus.Process.GetValue();
                    // Approval jobs expire after the approval timeout in minutes; e.g. 30 gives
                    // now + 30 minutes. Zero or negative leaves Timeout unset.
                    int timeout = ApprovalConfigBll.Instance.GetTimeout();
                    if (timeout > 0)
                    {
                        docModel.Timeout = DateTime.Now.AddMinutes(timeout);
                    }
                }
                else
                {
                    // Jobs without approval use the general print-job timeout, with the same rule:
                    // only a positive value sets Timeout.
                    int timeout = SysConfigBll.Instance.GetPrintJobTimeout();
                    if (timeout > 0)
                    {
                        docModel.Timeout = DateTime.Now.AddMinutes(timeout);
                    }
                }

                //水印
                if (LicenseBll.Instance.IsOpen(LicenseKey.Watermark))
                {
                    // With the Watermark license on, a job the client did not mark gets a
                    // watermark when the user's setting asks for one, and WatermarkStatus becomes
                    // Process. A job already marked keeps IsWatermark as sent, with
                    // WatermarkStatus left at No.
                    if (docModel.IsWatermark == 0)
                    {
                        if (UserBll.Instance.IsWatermark(userInfo.Id))
                        {
                            docModel.IsWatermark = 1;
                            docModel.WatermarkStatus = WatermarkStatus.Process.GetValue();
                        }
                    }
                }
                else
                {
                    // Without the Watermark license no job is watermarked, whatever the client
                    // sent.
                    docModel.IsWatermark = 0;
                }

                // The Payment switch is read once and reused for both the charge and money flags.
                bool isPayment = LicenseBll.Instance.IsOpen(LicenseKey.Payment);

                // Either CostManagement or Payment marks the job chargeable. Only Payment
                // additionally sets IsMoney, so CostManagement alone gives IsCharge 1 and IsMoney
                // unset.
                if (LicenseBll.Instance.IsOpen(LicenseKey.CostManagement) || isPayment)
                {
                    docModel.IsCharge = 1;
                    if (isPayment)
                    {
                        docModel.IsMoney = 1;
                    }
                }
                // IsAmount is only ever set to 1 here, never cleared, so it keeps whatever default
                // the model has when the license is off.
                if (LicenseBll.Instance.IsOpen(LicenseKey.PrintAmount))
                {
                    docModel.IsAmount = 1;
                }

                if (LicenseBll.Instance.IsOpen(LicenseKey.OfficeToPdf))
                {
                    // With the OfficeToPdf license, a job not already marked becomes an office
                    // copy when the user's setting says so. Without the license the flag is
                    // cleared.
                    if (docModel.IsOfficeCopy != 1)
                    {
                        if (UserBll.Instance.IsOfficeCopy(docModel.UserId))
                        {
                            docModel.IsOfficeCopy = 1;
                        }
                    }
                }
                else
                {
                    docModel.IsOfficeCopy = 0;
                }
                #endregion
                LogUtils.Debug("【***********】" + CSR.Common.JsonUtils.Serialize(docModel), true);
                // Notification happens only after a successful insert, and it reads docModel.Id
                // after Add so the print service receives the stored job's id.
                if (DocumentDal.Instance.Add(docModel) > 0)
                {
                    // A client-named service gets the job alone. Otherwise every configured print
                    // service is told about it, one call each, in list order.
                    if (printService != null)
                    {
                        LogUtils.Debug("【Send ProcessDoc】" + docModel.DocNo + ", id: " + docModel.Id, true);
                        ProcessDoc(printService, docModel.Id);
                    }
                    else
                    {
                        foreach (var item in PrintServiceDal.Instance.GetList())
                        {
                            LogUtils.Debug("【Send ProcessDoc 群发 处理文件】" + docModel.DocNo + ", id: " + docModel.Id, true);
                            ProcessDoc(item, docModel.Id);
                        }
                    }
                    // The result is true once the row is stored, even if no print service could be
                    // reached, because ProcessDoc does not report success.
                    result = true;
                }
            }
            return result;
        }

        /// <summary>
        /// 通知打印服务器处理打印作业
        /// </summary>
        /// <param name="id"></param>
        private void ProcessDoc(PrintServiceDalModel printService, int id)
        {
            // A null service does nothing. The passed object's Address is overwritten here:
            // loopback for this host, otherwise the value from Utils.GetIp. This method catches no
            // exceptions from PrintClient.
            if (printService != null)
            {
                LogUtils.Debug("【Send ProcessDoc begin】id:" + id, true);
                //打印服务
                using (var client = new PrintClient())
                {
                    if (printService.SerialNumber == ConfigUtils.SerialNumber)
                    {
                        printService.Address = "127.0.0.1";
                    }
                    else
                    {
                        printService.Address = Utils.GetIp(printService.Address, 300);
                    }
                    // Connect is given 5000 ms. When it fails, ProcessDoc is skipped and only the
                    // begin/end log lines record the attempt.
                    if (client.Connect(printService.Address, printService.Port, 5000))//5秒超时
                    {
                        client.ProcessDoc(id);
                        LogUtils.Debug("【Send ProcessDoc ok】id:" + id, true);
                    }
                }
                LogUtils.Debug("【Send ProcessDoc end】id:" + id, true);
            }
        }

        public List<int> GetSubmitList(int printServiceId)
        {
            return DocumentDal.Instance.GetSubmitList(printServiceId);
        }

        /// <summary>
        /// Maps a DAL row to the outward DocumentModel; null in gives null out. TxtFilePath is
        /// always blanked in the result, whatever the row holds.
        /// </summary>
        private DocumentModel Get(DocumentDalModel dalModel)
        {
            DocumentModel document = null;
            if (dalModel != null)
            {
                document = new DocumentModel
                {
                    Id = dalModel.Id,
                    ClientPrinterDrive = dalModel.ClientPrinterDrive,
                    ClientPrinterName = dalModel.ClientPrinterName,
                    ColorType = dalModel.ColorType,
                    Copies = dalModel.Copies,
                    DepartmentId = dalModel.DepartmentId,
                    DepartmentName = dalModel.DepartmentName,
                    DocFilePath = dalModel.DocFilePath,
                    DocNo = dalModel.DocNo,
                    DocumentStatus = dalModel.DocumentStatus,
                    DocumentType = dalModel.DocumentType,
                    FileBackupServiceId = dalModel.FileBackupServiceId,
                    IsApproval = dalModel.IsApproval,
                    IsCharge = dalModel.IsCharge,
                    IsMoney = dalModel.IsMoney,
                    IsOfficeCopy = dalModel.IsOfficeCopy,
                    IsWatermark = dalModel.IsWatermark,
                    PrinterInfoId = dalModel.PrinterInfoId,
                    JobType = dalModel.JobType,
                    Name = dalModel.Name,
                    OutputTime = dalModel.OutputTime,
                    OutputTotalCount = dalModel.OutputTotalCount,
                    PageCount = dalModel.PageCount,
                    PageHeight = dalModel.PageHeight,
                    PageWidth = dalModel.PageWidth,
                    PageSize = dalModel.PageSize,
                    PaperSource = dalModel.PaperSource,
                    PreviewType = dalModel.PreviewType,
                    PrintDirection = dalModel.PrintDirection,
                    PrinterName = dalModel.PrinterName,
                    PrintFilePath = dalModel.PrintFilePath,
                    PrintServiceId = dalModel.PrintServiceId,
                    ProjectInfoId = dalModel.ProjectInfoId,
                    ProjectName = dalModel.ProjectName,
                    SimpleDuplexType = dalModel.SimpleDuplexType,
                    TotalCost = dalModel.TotalCost,
                    TxtFilePath = "",
                    UserId = dalModel.UserId,
                    UserName = dalModel.UserName,
                    WatermarkStatus = dalModel.WatermarkStatus,
                    ApprovalStatus = dalModel.ApprovalStatus,
                    ApprovalUserAccount = dalModel.ApprovalUserAccount,
                    ApprovalUserId = dalModel.ApprovalUserId,
                    ApprovalUserName = dalModel.ApprovalUserName,
                    ApprovalText = dalModel.ApprovalText,
                    IsAmount = dalModel.IsAmount,
                    IsSecret = dalModel.IsSecret,
                    UserBlackAmount = dalModel.UserBlackAmount,
                    UserColorAmount = dalModel.UserColorAmount,
                    UserAccount = dalModel.UserAccount,
                    CreateTime = dalModel.CreateTime,
                    PrintFileSize = dalModel.PrintFileSize
                };
            }
            return document;
        }

        /// <summary>
        /// Returns null when no row has this id, through the mapper's null handling.
        /// </summary>
        public DocumentModel Get(int id)
        {
            var dalModel = DocumentDal.Instance.Get(id);
            return Get(dalModel);
        }

        public int GetId(string docNo)
        {
            return DocumentDal.Instance.GetId(docNo);
        }

        public int GetLastPrintDocIdByAccount(string docNo)
        {
            return DocumentDal.Instance.GetLastPrintDocIdByAccount(docNo);
        }

        public string GetDocNoByDocName(string DcoName)
        {
            return DocumentDal.Instance.GetDocNoByDocName(DcoName);
        }

        /// <summary>
        /// 分页查询 Client
        /// </summary>
        /// <param name="vm"></param>
        /// <returns></returns>
        public PageDataModel<DocumentModel> GetPageList(DocumentPageParamModel vm)
        {
            // isAdmin stays false when no UserId is given. Otherwise it is true only when the
            // user's role has RoleType Admin, and the DAL receives it as part of the filter.
            bool isAdmin = false;
            if (vm.UserId.HasValue)
            {
                // The role is looked up from the user's RoleId, so both the user and the role
                // record must exist for the admin check.
                var userInfo = UserBll.Instance.Get(vm.UserId.Value);
                var role = RoleBll.Instance.Get(userInfo.RoleId);
                if(role.RoleType == (int)RoleType.Admin)
                {
                    isAdmin = true;
                }
            }
            // Filter fields are copied one-to-one from the request, plus the computed IsAdmin
            // flag.
            var dalPageParam = new DocumentPageParamDalMode
            {
                ColorType = vm.ColorType,
                DepartmentId = vm.DepartmentId,
                DepartmentName = vm.DepartmentName,
                DocNo = vm.DocNo,
                DocumentStatus = vm.DocumentStatus,
                JobType = vm.JobType,
                Name = vm.Name,
                UserAccount = vm.UserAccount,
                PrinterName = vm.PrinterName,
                PrintPageSize = vm.PrintPageSize,
                ProjectName = vm.ProjectName,
                SimpleDuplexType = vm.SimpleDuplexType,
                UserId = vm.UserId,
                UserName = vm.UserName,
                SubmitBeginDate = vm.SubmitBeginDate,
                SubmitEndDate = vm.SubmitEndDate,
                PageIndex = vm.PageIndex,
                PageSize = vm.PageSize,
                OrderBy = vm.OrderBy,
                IsDesc = vm.IsDesc,
                ApprovalUserId = vm.ApprovalUserId,
                ApprovalStatus = vm.ApprovalStatus,
                IsAdmin = isAdmin
            };
            var dalPageData = DocumentDal.Instance.GetPageList(dalPageParam);
            // PageIndex and PageSize are echoed from the request; TotalCount comes from the DAL.
            // Each row goes through the private mapper, so TxtFilePath is blank in every item.
            return new PageDataModel<DocumentModel>
            {
                PageIndex = vm.PageIndex,
                PageSize = vm.PageSize,
                TotalCount = dalPageData.TotalCount,
                Data = dalPageData.Data.Select(q =>
                {
                    return Get(q);
                }).ToList()
            };
        }

        /// <summary>
        /// 管理员取消作业
        /// </summary>
        /// <param name="list">ID数组</param>
        /// <param name="operationUserId">如果为管理员，传入管理员ID，操作记录取消作业</param>
        /// <returns></returns>
        public bool CancelPrint(List<int> list, int operationUserId = 0)
        {
            var result = false;
            // Success means the DAL reported at least one affected row for the id list. An
            // operation-log entry is written only then, and only when an operator id above zero is
            // given.
            if (DocumentDal.Instance.CancelPrint(list) > 0)
            {
                result = true;
                if (operationUserId > 0)
                {
                    #region 添加操作记录
                    // The log text embeds the id list as JSON, e.g. [3,5] for jobs 3 and 5.
                    string newValue = string.Format("取消打印作业，被取消的作业ID集合【{0}】", JsonUtils.Serialize(list));
                    OperationLogBll.Instance.Add(operationUserId, OperationLogType.CancelPrint, newValue, null, null);
                    #endregion
                }
            }
            return result;
        }

        internal List<DocumentPrintDalModel> GetPrintList(int userId, PrinterInfoDalModel printer)
        {
            // Builds the DAL filter from the printer: its secret flag, whether it is colour, its
            // driver, and its own name only for private raw printers (null otherwise). It adds the
            // system settings for colour jobs on black printers and for raw-brand roaming, and the
            // printer brand.
            return DocumentDal.Instance.GetPrintList(userId, printer.IsSecret, printer.IsColor == 1, printer.Drive, printer.IsPrivateRaw == 0 ? null : printer.Name, SysConfigBll.Instance.GetBlackPrinterPintColor(), SysConfigBll.Instance.GetPrintRawBrandRoaming(), printer.PrinterBrand);
        }

        /// <summary>
        /// 按键锁定打印作业
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool LockPrint(int id)
        {
            // Moves a job to Locked, passing Printing as the second status. ReleaseLockPrint swaps
            // the same two values back. Success means the DAL reported at least one affected row.
            return DocumentDal.Instance.UpdateDocumentStatus(id, DocumentStatus.Locked.GetValue(), DocumentStatus.Printing.GetValue()) > 0;
        }

        /// <summary>
        /// 按键解锁打印作业
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool ReleaseLockPrint(int id)
        {
            // Counterpart of LockPrint with the two status values exchanged.
            return DocumentDal.Instance.UpdateDocumentStatus(id, DocumentStatus.Printing.GetValue(), DocumentStatus.Locked.GetValue()) > 0;
        }

        /// <summary>
        /// 转换PDF锁定
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool LockProcess(int id)
        {
            // Marks a job Processing, passing Submit as the second status; ReleaseLockProcess
            // reverses the pair.
            return DocumentDal.Instance.UpdateDocumentStatus(id, DocumentStatus.Processing.GetValue(), DocumentStatus.Submit.GetValue()) > 0;
        }

        /// <summary>
        /// 转换PDF解锁
        /// </summary>
        /// <param name="id"></param>
        /// <param name="printServiceId"></param>
        /// <returns></returns>
        public bool ReleaseLockProcess(int id, int? printServiceId)
        {
            // The status update and the print-service update are independent. A positive
            // printServiceId is recorded even when the status update affected no row, and the
            // return value reflects only the status update.
            int i = DocumentDal.Instance.UpdateDocumentStatus(id, DocumentStatus.Submit.GetValue(), DocumentStatus.Processing.GetValue());
            if (printServiceId.HasValue && printServiceId.Value > 0)
            {
                DocumentDal.Instance.UpdatePrintServiceId(id, printServiceId.Value);
            }
            return i > 0;
        }

        /// <summary>
        /// 转换PDF完成
        /// </summary>
        /// <param name="vm"></param>
        /// <returns></returns>
        public bool ProcessComplete(DocumentModel vm)
        {
            // Called when a print service finishes converting a job. It copies the processing
            // results onto the stored row, moves the status on, prices the job and saves it. After
            // saving it may index the text, mail the approver or send the job to its printer.
            LogUtils.Debug("【ProcessComplete】" + "id: " + vm.Id + ", " + vm.DocNo + ", PrintFilePath: " + vm.PrintFilePath + ", DocFilePath: " + vm.DocFilePath + ", TxtFilePath: " + vm.TxtFilePath, true);
            var result = false;
            // A job id with no row returns false and changes nothing.
            var dalModel = DocumentDal.Instance.Get(vm.Id);
            if (dalModel != null)
            {
                // The conversion result overwrites the stored file paths, page data and flags,
                // including PrintServiceId, which may now be null if the caller sent none.
                dalModel.Copies = vm.Copies;
                dalModel.PageCount = vm.PageCount;
                dalModel.PrintFileSize = vm.PrintFileSize;
                dalModel.PageSize = vm.PageSize;
                dalModel.DocumentType = vm.DocumentType;
                dalModel.PreviewType = vm.PreviewType;
                dalModel.DocFilePath = vm.DocFilePath;
                dalModel.PrintFilePath = vm.PrintFilePath;
                dalModel.TxtFilePath = vm.TxtFilePath;
                dalModel.WatermarkStatus = vm.WatermarkStatus;
                dalModel.FileBackupServiceId = vm.FileBackupServiceId;
                dalModel.IsOfficeCopy = vm.IsOfficeCopy;
                dalModel.IsSecret = vm.IsSecret;
                dalModel.PrintServiceId = vm.PrintServiceId;
                dalModel.IsWatermark = vm.IsWatermark;
                //添加或更新用户打印服务器中间表
                if (dalModel.PrintServiceId != null)
                {
                    // The user/print-service link is stored as soon as the job has a print
                    // service, before the status or the save is checked.
                    UserPrintServiceDal.Instance.AddOrUpdate(dalModel.UserId, dalModel.PrintServiceId.Value);
                }
                //转换状态
                if (vm.DocumentStatus == DocumentStatus.ProcessingComplete.GetValue())
                {
                    if (dalModel.IsApproval == 1)
                    {
                        dalModel.DocumentStatus = DocumentStatus.Approval.GetValue();
                    }
                    else
                    {
                        dalModel.DocumentStatus = DocumentStatus.Printing.GetValue();
                    }
                }
                else
                {
                    dalModel.DocumentStatus = vm.DocumentStatus;
                }
                // A job ready to print that has a printer name but no printer id gets the id
                // looked up by print service and name. A lookup result of 0 or less leaves it
                // null.
                if (dalModel.DocumentStatus == DocumentStatus.Printing.GetValue())
                {
                    if(dalModel.PrintServiceId != null)
                    {
                        if (dalModel.PrinterInfoId == null && !string.IsNullOrEmpty(dalModel.PrinterName))
                        {
                            int printerinfoId = PrinterInfoDal.Instance.GetId(dalModel.PrintServiceId.Value, dalModel.PrinterName);
                            if(printerinfoId > 0)
                            {
                                dalModel.PrinterInfoId = printerinfoId;
                            }
                        }
                    }
                }
                //费用
                if (dalModel.DocumentStatus <= DocumentStatus.Printing.GetValue())
                {
                    if (dalModel.IsCharge == 1 || dalModel.IsMoney == 1)
                    {
                        dalModel.TotalCost = 0;
                        PriceInfoDalModel priceInfo = null;
                        // The price source is the printer's own price, or the default price when
                        // the printer has none. When there is no printer id, the printer is
                        // missing, or the price lookup gives null, the highest print price for the
                        // job's colour type is used.
                        if (dalModel.PrinterInfoId != null)
                        {
                            var printer = PrinterInfoDal.Instance.Get(dalModel.PrinterInfoId.Value);
                            if (printer != null)
                            {
                                if (printer.PriceInfo_Id != null)
                                {
                                    priceInfo = PriceInfoDal.Instance.Get(printer.PriceInfo_Id.Value);
                                }
                                else
                                {
                                    priceInfo = PriceInfoDal.Instance.Get(PriceInfoDal.Instance.GetDefaultId());
                                }
                            }
                        }
                        if (priceInfo == null)
                        {
                            priceInfo = PriceInfoDal.Instance.GetMaxPrice(JobType.Print.GetValue(), dalModel.ColorType);
                        }
                        if (priceInfo != null)
                        {
                            // Colour jobs use PrintColor, all others PrintBlack. A3 doubles the
                            // page price. For example, 10 pages × 2 copies at PrintBlack 5 on A3
                            // gives 10 × 2 × 10 = 200.
                            long? pricePerPage = dalModel.ColorType == ColorType.Color.GetValue() ? priceInfo.PrintColor : priceInfo.PrintBlack;
                            if (pricePerPage != null)
                            {
                                if (Utils.ToPageSize(dalModel.PageSize).ToUpper() == "A3")
                                {
                                    pricePerPage *= 2;
                                }
                                dalModel.TotalCost = dalModel.PageCount * dalModel.Copies * pricePerPage.Value;
                            }
                        }
                    }
                }
                // Follow-up actions run only when the DAL reports the save succeeded.
                if (DocumentDal.Instance.ProcessComplete(dalModel) > 0)
                {
                    LogUtils.Debug("【ProcessComplete】", true);
                    result = true;
                    //全文索引
                    if (dalModel.FileBackupServiceId != null)
                    {
                        if (!string.IsNullOrEmpty(dalModel.TxtFilePath))
                        {
                            CreateIndex(dalModel);
                        }
                    }
                    //发送待审批邮件提醒
                    if (dalModel.DocumentStatus == DocumentStatus.Approval.GetValue() && ApprovalConfigBll.Instance.GetMailRemind())
                    {
                        if (dalModel.ApprovalUserId != null)
                        {
                            var userInfo = UserDal.Instance.Get(dalModel.ApprovalUserId.Value);
                            if (userInfo != null)
                            {
                                //发送邮件
                                if (!string.IsNullOrEmpty(userInfo.Email))
                                {
                                    var service = ServiceInfoDal.Instance.GetList().Find(q => q.ServiceType == (int)ServiceType.Web);
                                    if (service != null)
                                    {
                                        // A token for the approver is created with an expiry 100
                                        // years after today's date, and the mail body built from
                                        // the web address embeds it.
                                        string uuid = UserTokenDal.Instance.Create(userInfo.Id, DateTime.Now.Date.AddYears(100));
                                        // Only the first of the ';'-separated web addresses is
                                        // used; e.g. "hostA;hostB" with port 8080 gives
                                        // "hostA:8080".
                                        string url = (service.Address.Split(';')[0] + ":" + service.Port);
                                        string body = ApprovalConfigBll.Instance.GetFormatApplyMailBody(url, uuid, dalModel);
                                        SendEmailBll.Instance.SendAsync(userInfo.Email, "系统", "打印审批", body);
                                    }
                                }

                            }
                        }
                    }
                    //直接打印
                    if (dalModel.DocumentStatus == DocumentStatus.Printing.GetValue())
                    {
                        if (dalModel.PrintServiceId != null)
                        {
                            if (dalModel.PrinterInfoId != null)
                            {
                                SendPrint(dalModel);
                            }
                        }
                    }
                }
            }
            return result;
        }

        public bool AddOrUpdateUserPrintService(DocumentModel vm)
        {
            return true;
        }

        /// <summary>
        /// Stores the user/print-service link and reports true on every call.
        /// </summary>
        public bool AddOrUpdateUserPrintService(int userId, int printServerId)
        {
            UserPrintServiceDal.Instance.AddOrUpdate(userId, printServerId);
            return true;
        }

        /// <summary>
        /// Looks the job up by DocNo rather than id, stores the new text path (null becomes empty)
        /// and indexes it when possible. It returns true even when no job matches.
        /// </summary>
        public bool UpdateDocumentTxtpath(DocumentModel vm)
        {
            var dalModel = DocumentDal.Instance.Get(GetId(vm.DocNo));
            if(dalModel != null)
            {
                dalModel.TxtFilePath = vm.TxtFilePath ?? "";
                DocumentDal.Instance.UpdateDocumentTxtpath(dalModel);
                if (dalModel.FileBackupServiceId != null)
                {
                    if (!string.IsNullOrEmpty(dalModel.TxtFilePath))
                    {
                        CreateIndex(dalModel);
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 直接打印
        /// </summary>
        /// <param name="m"></param>
        internal void SendPrint(DocumentDalModel m)
        {
            // Wraps one stored job as a single-entry list and hands it to the list-based
            // SendPrint. Missing service or printer ids, or records that cannot be found, stop the
            // call quietly with only log lines.
            if (m != null)
            {
                if (m.PrintServiceId != null)
                {
                    if (m.PrinterInfoId != null)
                    {
                        LogUtils.Debug("【直接打印 begin】id: " + m.Id + ", DocNo" + m.DocNo, true);
                        // The print service is fetched here only as an existence check. The
                        // list-based overload resolves the services itself from the entry's
                        // PrintServiceId.
                        var printService = PrintServiceBll.Instance.Get(m.PrintServiceId.Value);
                        if (printService != null)
                        {
                            var printer = PrinterInfoDal.Instance.Get(m.PrinterInfoId.Value);
                            if (printer != null)
                            {
                                LogUtils.Debug("【直接打印 ok】id: " + m.Id + ", DocNo" + m.DocNo + ", printer: " + printer.Name, true);
                                var list = new List<DocumentPrintDalModel>();
                                list.Add(new DocumentPrintDalModel
                                {
                                    Id = m.Id,
                                    DocNo = m.DocNo,
                                    PrintServiceId = m.PrintServiceId
                                });
                                SendPrint(m.UserId, list, printer);
                            }

                        }
                        LogUtils.Debug("【直接打印 end】id: " + m.Id + ", DocNo" + m.DocNo, true);
                    }
                }
            }
        }

        /// <summary>
        /// 全文索引
        /// </summary>
        /// <param name="m"></param>
        private void CreateIndex(DocumentDalModel m)
        {
            // Every exception here is caught and logged, so callers such as ProcessComplete and
            // UpdateDocPath carry on and keep their own result.
            try
            {
                if (!LicenseBll.Instance.IsOpen(LicenseKey.FullTextSearch))
                {
                    LogUtils.Debug("【CreateIndex】全文检索未开启 ", true);
                    return;
                }
                if (m != null)
                {
                    // Both a backup service id and a text path are needed, because the index
                    // service reads the text file from that backup service.
                    if (m.FileBackupServiceId != null && !string.IsNullOrEmpty(m.TxtFilePath))
                    {
                        CreateIndexModel createIndexModel = new CreateIndexModel
                        {
                            DocId = m.Id,
                            DocNo = m.DocNo,
                            TxtFilePath = m.TxtFilePath,
                            CreateTime = m.CreateTime,
                            FileBackupServiceId = m.FileBackupServiceId.Value
                        };
                        LogUtils.Debug("【CreateIndex start】DocId: " + createIndexModel.DocId + ", DocNo: " + createIndexModel.DocNo, true);
                        // Each full-text search service gets the index request in turn. There is
                        // no break after a success, so with two services both receive it.
                        var list = ServiceInfoDal.Instance.GetList().FindAll(q => q.ServiceType == (int)ServiceType.FullTextSearch);
                        foreach (var item in list)
                        {
                            if (item.SerialNumber == ConfigUtils.SerialNumber)
                            {
                                item.Address = "127.0.0.1";
                            }
                            else
                            {
                                item.Address = Utils.GetIp(item.Address, 300);
                            }
                            using (var client = new Sdk.FullTextSearch.FullTextSearchCilent())
                            {
                                LogUtils.Debug("【CreateIndex server】DocId: " + createIndexModel.DocId + ", DocNo: " + createIndexModel.DocNo + ", Index Address:" + item.Address + ":" + item.Port, true);
                                // This client takes the address split on ';' as an array, unlike
                                // GetFullTextSearch, which passes the address string as is.
                                if (client.Connect(item.Address.Split(';'), item.Port, 5000))
                                {
                                    client.CreateIndex(createIndexModel);
                                    LogUtils.Debug("【CreateIndex 成功】DocId: " + createIndexModel.DocId + ", DocNo: " + createIndexModel.DocNo, true);
                                }
                            }
                        }
                        LogUtils.Debug("【CreateIndex end】DocId: " + createIndexModel.DocId + ", DocNo: " + createIndexModel.DocNo, true);
                    }
                }

            }   catch(Exception ex)
            {
                LogUtils.Error("【CreateIndex】", ex, true);
            }
        }

        /// <summary>
        /// Records the final print outcome reported for a job, recomputes output count and cost for
        /// a finished print, and zeroes charges for a failed one. Returns false when the job is
        /// missing or the DAL save affects no row.
        /// </summary>
        public bool PrintComplete(DocumentModel vm)
        {
            var result = false;
            var dalModel = DocumentDal.Instance.Get(vm.Id);
            if (dalModel != null)
            {
                dalModel.PrinterInfoId = vm.PrinterInfoId;
                dalModel.PrinterName = vm.PrinterName;
                dalModel.DocumentStatus = vm.DocumentStatus;
                dalModel.ColorType = vm.ColorType;
                dalModel.SimpleDuplexType = vm.SimpleDuplexType;
                dalModel.Copies = vm.Copies;
                dalModel.PageCount = vm.PageCount;
                dalModel.PageSize = vm.PageSize;
                dalModel.PreviewType = vm.PreviewType;
                dalModel.DocFilePath = vm.DocFilePath;
                dalModel.PrintFilePath = vm.PrintFilePath;
                dalModel.TxtFilePath = vm.TxtFilePath;
                dalModel.FileBackupServiceId = vm.FileBackupServiceId;
                // A job that is not kept as an office copy loses its preview type here, and its
                // files are deleted from backup after a successful save.
                if (dalModel.IsOfficeCopy == 0)
                {
                    dalModel.PreviewType = PreviewType.Unknown.GetValue();
                }
                if (dalModel.DocumentStatus == DocumentStatus.OutputComplete.GetValue())
                {
                    // The output count is pages × copies; e.g. 12 pages × 3 copies = 36.
                    dalModel.OutputTotalCount = dalModel.PageCount * dalModel.Copies;
                    if (dalModel.IsCharge == 1 || dalModel.IsMoney == 1)
                    {
                        PriceInfoDalModel priceInfo = null;
                        if (dalModel.PrinterInfoId != null)
                        {
                            var printer = PrinterInfoDal.Instance.Get(dalModel.PrinterInfoId.Value);
                            if (printer != null)
                            {
                                if (printer.PriceInfo_Id != null)
                                {
                                    priceInfo = PriceInfoDal.Instance.Get(printer.PriceInfo_Id.Value);
                                }
                                else
                                {
                                    priceInfo = PriceInfoDal.Instance.Get(PriceInfoDal.Instance.GetDefaultId());
                                }
                            }
                        }
                        // Unlike ProcessComplete there is no highest-price fallback here. Without
                        // a printer-based price, TotalCost keeps whatever the stored row had.
                        if (priceInfo != null)
                        {
                            long? pricePerPage = vm.ColorType == ColorType.Color.GetValue() ? priceInfo.PrintColor : priceInfo.PrintBlack;
                            if (pricePerPage != null)
                            {
                                if (Utils.ToPageSize(dalModel.PageSize).ToUpper() == "A3")
                                {
                                    pricePerPage *= 2;
                                }
                                // Price depends on the reported vm.ColorType; A3 doubles it. For
                                // example, 36 outputs at PrintColor 20 on A3 give 36 × 40 = 1440.
                                dalModel.TotalCost = dalModel.OutputTotalCount.Value * pricePerPage.Value;
                            }
                        }
                    }
                }else if(dalModel.DocumentStatus == DocumentStatus.PrintError.GetValue())
                {
                    // A failed print of a chargeable job clears its output count, cost and both
                    // per-user amounts, so the user is not charged.
                    if (dalModel.IsCharge == 1 || dalModel.IsMoney == 1)
                    {
                        dalModel.OutputTotalCount = 0;
                        dalModel.TotalCost = 0;
                        dalModel.UserBlackAmount = 0;
                        dalModel.UserColorAmount = 0;
                    }
                }
                // The reported colour and duplex types are passed to the DAL alongside the updated
                // row.
                if (DocumentDal.Instance.PrintComplete(dalModel,vm.ColorType,vm.SimpleDuplexType) > 0)
                {
                    if(dalModel.IsOfficeCopy == 0)
                    {
                        DeleteOfficeCopy(dalModel.Id);
                    }
                    result = true;
                }
            }
            return result;
        }

        /// <summary>
        /// Reloads the job and rechecks IsOfficeCopy, so a job flagged as a copy in the database
        /// keeps its files even if the caller thought otherwise.
        /// </summary>
        private void DeleteOfficeCopy(int id)
        {
            var m = DocumentDal.Instance.Get(id);
            if(m != null)
            {
                if(m.IsOfficeCopy == 0)
                {
                    if (m.FileBackupServiceId != null)
                    {
                        var serverList = ServiceInfoDal.Instance.GetList().FindAll(q => q.ServiceType == (int)ServiceType.FileBackup);
                        // With more than one backup service, the one recorded on the job is moved
                        // to the front so it is tried first.
                        if (serverList.Count > 1)
                        {
                            var server = m.FileBackupServiceId != null ? serverList.Find(q => q.Id == m.FileBackupServiceId.Value) : serverList.Find(q => q.SerialNumber == ConfigUtils.SerialNumber);
                            if (server != null)
                            {
                                serverList.Remove(server);
                                serverList.Insert(0, server);
                            }
                        }
                        // Services are tried in order, each with a 5000 ms connect. The first one
                        // that connects performs the deletes and the method returns, so later
                        // services are not contacted.
                        foreach (var ser in serverList)
                        {
                            using (var client = new FileClient(ConfigUtils.DesKey))
                            {
                                if (ser.SerialNumber == ConfigUtils.SerialNumber)
                                {
                                    ser.Address = "127.0.0.1";
                                }
                                else
                                {
                                    ser.Address = Utils.GetIp(ser.Address, 300);
                                }
                                if (client.Connect(ser.Address, ser.Port, 5000))
                                {
                                    if (!string.IsNullOrEmpty(m.PrintFilePath))
                                    {
                                        client.DeleteFile(m.PrintFilePath);
                                    }
                                    // The document file is deleted only when it differs from the
                                    // print file, which avoids a second delete of the same path.
                                    if (!string.IsNullOrEmpty(m.DocFilePath) && m.DocFilePath != m.PrintFilePath)
                                    {
                                        client.DeleteFile(m.DocFilePath);
                                    }
                                    if (!string.IsNullOrEmpty(m.TxtFilePath))
                                    {
                                        client.DeleteFile(m.TxtFilePath);
                                    }
                                    return;
                                }
                            }
                        }
                    }
                }
            }
        }

        public PageDataModel<SdkPrintJobModel> GetSdkPrintJobPageList(SdkPrintJobPageParamModel vm)
        {
            PageDataModel<SdkPrintJobModel> result = new PageDataModel<SdkPrintJobModel>();
            result.PageIndex = vm.PageIndex;
            result.PageSize = vm.PageSize;
            // An unknown printer returns a result with only PageIndex and PageSize set from the
            // request.
            var printer = PrinterInfoDal.Instance.Get(vm.PrinterInfoId);
            if (printer != null)
            {
                // Uses the same printer-derived filter as GetPrintList, so SDK listings and login
                // release see the same set of jobs.
                SdkPrintJobPageParamDalModel dalPageParam = new SdkPrintJobPageParamDalModel
                {
                    PageIndex = vm.PageIndex,
                    PageSize = vm.PageSize,
                    OrderBy = vm.OrderBy,
                    IsDesc = vm.IsDesc,
                    UserId = vm.UserId,
                    IsColor = printer.IsColor == 1,
                    IsPrintColor = SysConfigBll.Instance.GetBlackPrinterPintColor(),
                    PrinterDrive = printer.Drive,
                    PrinterName = printer.IsPrivateRaw == 0 ? null : printer.Name,
                    IsSecret = printer.IsSecret,
                    IsPrintRawBrandRoaming = SysConfigBll.Instance.GetPrintRawBrandRoaming(),
                    PrinterBrand = printer.PrinterBrand
                };
                var dalPageData = DocumentDal.Instance.GetPrintJobPageList(dalPageParam);
                result.TotalCount = dalPageData.TotalCount;
                result.Data = dalPageData.Data.Select(q =>
                {
                    // Only the fields an SDK client needs to choose a job are projected.
                    return new SdkPrintJobModel
                    {
                        Id = q.Id,
                        Name = q.Name,
                        DocNo = q.DocNo,
                        UserId = q.UserId,
                        ColorType = q.ColorType,
                        Copies = q.Copies,
                        PageCount = q.PageCount,
                        PageSize = q.PageSize,
                        PrintDirection = q.PrintDirection,
                        SimpleDuplexType = q.SimpleDuplexType,
                        CreateTime = q.CreateTime
                    };
                }).ToList();
            }
            return result;
        }

        /// <summary>
        /// SDK 设置项目 Document
        /// </summary>
        /// <param name="vm"></param>
        /// <returns></returns>
        public bool UpdateProjectInfo(DocumentModel vm)
        {
            // Copies the project id and name exactly as sent, without checking that the project
            // exists. Returns false when the job is missing or the DAL save affects no row.
            LogUtils.Debug("【UpdateProjectInfo】" + JsonUtils.Serialize(vm), true);
            var result = false;
            var dalModel = DocumentDal.Instance.Get(vm.Id);
            if (dalModel != null)
            {
                dalModel.ProjectInfoId = vm.ProjectInfoId;
                dalModel.ProjectName = vm.ProjectName;
                if (DocumentDal.Instance.UpdateProjectInfo(dalModel) > 0)
                {
                    result = true;
                }
            }
            else
            {
                LogUtils.Debug("【UpdateProjectInfo】dalModel is null", true);
            }
            return result;
        }

        /// <summary>
        /// SDK 设置打印作业的打印参数
        /// </summary>
        /// <param name="vm"></param>
        /// <returns></returns>
        public bool UpdatePrintJobInfo(DocumentModel vm)
        {
            LogUtils.Debug("【UpdatePrintJobInfo】" + JsonUtils.Serialize(vm), true);
            var result = false;
            // The default of 1 is never logged. An entry is written only when result is true,
            // which requires a found job, so userId is then always the job's own user.
            int userId = 1;
            var dalModel = DocumentDal.Instance.Get(vm.Id);
            if (dalModel != null)
            {
                userId = dalModel.UserId;
                // Only duplex type, colour type and copies are changed; other job fields keep
                // their stored values.
                dalModel.SimpleDuplexType = vm.SimpleDuplexType;
                dalModel.ColorType = vm.ColorType;
                dalModel.Copies = vm.Copies;
                if (DocumentDal.Instance.UpdatePrintJobInfo(dalModel) > 0)
                {
                    result = true;
                }
            }
            else
            {
                LogUtils.Debug("【UpdatePrintJobInfo】dalModel is null", true);
            }

            #region 添加文档编辑记录
            if (result)
            {
                string newValue = string.Format("修改打印作业参数");
                OperationLogBll.Instance.Add(userId,OperationLogType.EditDoc, newValue, null,null);
            }
            #endregion
            return result;
        }

        /// <summary>
        /// 处理完成
        /// </summary>
        /// <param name="vm"></param>
        /// <returns></returns>
        public bool UpdateComplete(DocumnetSdkCompleteModel vm)
        {
            // Stores per-output lines reported by an SDK client and prices them. A missing job or
            // a null OutputList returns false with nothing saved.
            LogUtils.Debug("【UpdateComplete】" + JsonUtils.Serialize(vm), true);
            var result = false;
            var dalModel = DocumentDal.Instance.Get(vm.Id);
            if (dalModel != null)
            {
                if (vm.OutputList != null)
                {
                    // Each reported output becomes a DAL row tied to this document id.
                    var list = vm.OutputList.Select(q =>
                    {
                        return new DocumentOutputDalModel
                        {
                            DocumentId = vm.Id,
                            ColorType = q.ColorType,
                            PageSize = q.PageSize,
                            SimpleDuplexType = q.SimpleDuplexType,
                            PageCount = q.PageCount,
                        };
                    }).ToList();
                    //计算费用
                    if (dalModel.IsCharge == 1 || dalModel.IsMoney == 1)
                    {
                        // An existing cost is reset to 0 before repricing; a null cost stays null
                        // unless some line below gets a price.
                        if (dalModel.TotalCost != null)
                        {
                            dalModel.TotalCost = 0;
                        }
                        // Price lookup follows the same order as in ProcessComplete: printer
                        // price, then default price, then the highest print price for the job's
                        // colour type.
                        PriceInfoDalModel priceInfo = null;
                        if (dalModel.PrinterInfoId != null)
                        {
                            var printer = PrinterInfoDal.Instance.Get(dalModel.PrinterInfoId.Value);
                            if (printer != null)
                            {
                                if (printer.PriceInfo_Id != null)
                                {
                                    priceInfo = PriceInfoDal.Instance.Get(printer.PriceInfo_Id.Value);
                                }
                                else
                                {
                                    priceInfo = PriceInfoDal.Instance.Get(PriceInfoDal.Instance.GetDefaultId());
                                }
                            }
                        }
                        if (priceInfo == null)
                        {
                            priceInfo = PriceInfoDal.Instance.GetMaxPrice(JobType.Print.GetValue(), dalModel.ColorType);
                        }
                        if (priceInfo != null)
                        {
                            bool isOk = false;
                            // Each line is priced with print prices by its own colour type, and A3
                            // doubles the page price. For example, 5 colour A3 pages at PrintColor
                            // 20 give 5 × 40 = 200.
                            foreach(var item in list)
                            {
                                long? pricePerPage = item.ColorType == ColorType.Color.GetValue() ? priceInfo.PrintColor : priceInfo.PrintBlack;
                                if (pricePerPage != null)
                                {
                                    if (Utils.ToPageSize(item.PageSize).ToUpper() == "A3")
                                    {
                                        pricePerPage *= 2;
                                    }
                                    item.OutputCost = item.PageCount * pricePerPage.Value;
                                    isOk = true;
                                }
                            }
                            // The total is set only when at least one line got a price; lines
                            // without a cost count as 0 in the sum.
                            if (isOk)
                            {
                                dalModel.TotalCost = list.Sum(q =>
                                {
                                    if (q.OutputCost != null)
                                    {
                                        return q.OutputCost;
                                    }
                                    return 0;
                                });
                            }

                        }
                    }
                    // The output list goes to the DAL together with the document id, and the
                    // result reflects that call alone.
                    if (DocumentDal.Instance.UpdateComplete(vm.Id, list) > 0)
                    {
                        result = true;
                    }
                }
            }
            return result;
        }


        /// <summary>
        /// 更新文件路径
        /// </summary>
        /// <param name="vm"></param>
        /// <returns></returns>
        public bool UpdateDocPath(DocumentSdkUpdatePathModel vm, bool isSdk = true)
        {
            // Replaces a job's file paths, document type, preview type and service ids, then
            // starts indexing or OCR as suitable. Null paths become empty strings. Returns false
            // when the job is missing or the DAL save affects no row.
            LogUtils.Debug("【UpdateDocPath】" + "id: " + vm.Id + ", PrintFilePath: " + vm.PrintFilePath + ", DocFilePath: " + vm.DocFilePath + ", TxtFilePath: " + vm.TxtFilePath, true);
            var result = false;
            var dalModel = DocumentDal.Instance.Get(vm.Id);
            if (dalModel != null)
            {
                dalModel.PrintFilePath = vm.PrintFilePath ?? "";
                dalModel.DocFilePath = vm.DocFilePath ?? "";
                dalModel.TxtFilePath = vm.TxtFilePath ?? "";
                dalModel.DocumentType = vm.DocumentType;
                dalModel.PreviewType = vm.PreviewType;
                dalModel.PrintServiceId = vm.PrintServiceId;
                dalModel.FileBackupServiceId = vm.FileServiceId;
                // For SDK callers, a job that now has a document file is marked as an office copy.
                // Other callers leave the stored flag unchanged.
                if (isSdk)
                {
                    if (!string.IsNullOrEmpty(dalModel.DocFilePath))
                    {
                        dalModel.IsOfficeCopy = 1;
                    }
                }
                if (DocumentDal.Instance.UpdateDocPath(dalModel) > 0)
                {
                    result = true;
                    //全文索引
                    if (dalModel.FileBackupServiceId != null && !string.IsNullOrEmpty(dalModel.TxtFilePath))
                    {
                        CreateIndex(dalModel);
                    }
                    else if (dalModel.DocumentStatus == DocumentStatus.OutputComplete.GetValue()) //头文件解析
                    {
                        if (string.IsNullOrEmpty(dalModel.TxtFilePath))
                        {
                            OcrBll.Instance.SendToOcrService(dalModel);
                        }

                    }
                }
            }
            return result;
        }

        /// <summary>
        /// SDK客户端
        /// </summary>
        /// <param name="vm"></param>
        /// <returns></returns>
        public bool AddSdkJob(DocumentSdkAddModel vm)
        {
            // Creates a job reported by an SDK client, such as a print, copy or scan done at the
            // device, together with its output lines and cost. There is no approval, secret or
            // watermark handling here, and no print service is attached. Returns false for an
            // unknown user or unknown printer id.
            LogUtils.Debug("【AddSdkJob】" + JsonUtils.Serialize(vm), true);
            var result = false;
            var userInfo = UserBll.Instance.Get(vm.UserId);
            if (userInfo != null)
            {
                var dalModel = new DocumentDalModel
                {
                    UserId = vm.UserId,
                    ApprovalUserAccount = string.Empty,
                    ApprovalUserId = null,
                    ApprovalUserName = string.Empty,
                    ApprovalStatus = ApprovalStatus.NoApproval.GetValue(),
                    ClientPrinterDrive = string.Empty,
                    ClientPrinterName = string.Empty,
                    ColorType = vm.ColorType,
                    Copies = vm.Copies,
                    DepartmentName = string.Empty,
                    DocFilePath = string.Empty,
                    DocNo = vm.DocNo,
                    DocumentStatus = vm.DocumentStatus,
                    DocumentType = vm.DocumentType,
                    IsApproval = 0,
                    IsSecret = 0,
                    IsWatermark = 0,
                    JobType = vm.JobType,
                    Name = vm.Name ?? string.Empty,
                    PageCount = vm.PageCount,
                    PageHeight = 0,
                    PageWidth = 0,
                    PageSize = vm.PageSize,
                    PaperSource = 0,
                    PrintDirection = 0,
                    PreviewType = vm.PreviewType,
                    PrinterInfoId = vm.PrinterInfoId,
                    PrinterName = string.Empty,
                    PrintFilePath = vm.PrintFilePath ?? "",
                    PrintServiceId = null,
                    ProjectInfoId = null,
                    ProjectName = string.Empty,
                    SimpleDuplexType = vm.SimpleDuplexType,
                    TxtFilePath = vm.TxtFilePath ?? string.Empty,
                    WatermarkStatus = WatermarkStatus.No.GetValue(),
                    ApprovalText = string.Empty,
                    IsOfficeCopy = vm.IsOfficeCopy
                };

                #region
                //用户信息
                dalModel.UserName = userInfo.Name;
                dalModel.UserAccount = userInfo.Account;
                dalModel.DepartmentId = userInfo.DepartmentId;
                dalModel.DepartmentName = userInfo.DepartmentName;
                //打印机
                if (dalModel.PrinterInfoId != null)
                {
                    // A printer id of -1 means the job has no printer; it is stored as null and no
                    // lookup is made.
                    if(dalModel.PrinterInfoId != -1)
                    {
                        PrinterInfoDalModel printer = PrinterInfoDal.Instance.Get(dalModel.PrinterInfoId.Value);
                        if (printer == null)
                        {
                            LogUtils.Debug(dalModel.PrinterInfoId.Value + ": 打印机不存在！", true);
                            return result;
                        }
                        else
                        {
                            dalModel.PrinterName = printer.Name;
                        }
                    } else
                    {
                        dalModel.PrinterInfoId = null;
                    }
                }

                // Charge flags follow the same rule as in Add: either license sets IsCharge, and
                // only Payment sets IsMoney.
                if (LicenseBll.Instance.IsOpen(LicenseKey.CostManagement) || LicenseBll.Instance.IsOpen(LicenseKey.Payment))
                {
                    dalModel.IsCharge = 1;
                    if (LicenseBll.Instance.IsOpen(LicenseKey.Payment))
                    {
                        dalModel.IsMoney = 1;
                    }
                }
                if (LicenseBll.Instance.IsOpen(LicenseKey.PrintAmount))
                {
                    dalModel.IsAmount = 1;
                }

                // Output lines are built before pricing because each line is priced separately
                // below.
                var outputList = vm.OutputList.Select(q =>
                {
                    return new DocumentOutputDalModel
                    {
                        ColorType = q.ColorType,
                        PageSize = q.PageSize,
                        SimpleDuplexType = q.SimpleDuplexType,
                        PageCount = q.PageCount,
                    };
                }).ToList();
                #endregion
                //计算费用
                if (dalModel.IsCharge == 1 || dalModel.IsMoney == 1)
                {
                    // TotalCost starts at 0, so a chargeable job with no usable price is stored as
                    // 0.
                    dalModel.TotalCost = 0;
                    PriceInfoDalModel priceInfo = null;
                    if (dalModel.PrinterInfoId != null)
                    {
                        var printer = PrinterInfoDal.Instance.Get(dalModel.PrinterInfoId.Value);
                        if (printer != null)
                        {
                            if (printer.PriceInfo_Id != null)
                            {
                                priceInfo = PriceInfoDal.Instance.Get(printer.PriceInfo_Id.Value);
                            }
                            else
                            {
                                priceInfo = PriceInfoDal.Instance.Get(PriceInfoDal.Instance.GetDefaultId());
                            }
                        }
                    }
                    if(priceInfo == null)
                    {
                        priceInfo = PriceInfoDal.Instance.GetMaxPrice(JobType.Print.GetValue(), dalModel.ColorType);
                    }
                    if (priceInfo != null)
                    {
                        foreach(var item in outputList)
                        {
                            long? pricePerPage = null;
                            // The page price depends on the job type: print or copy prices by the
                            // line's colour type, or the scan price. Any other job type leaves the
                            // line unpriced.
                            switch (dalModel.JobType)
                            {
                                case (int)JobType.Print:
                                    pricePerPage = item.ColorType == ColorType.Color.GetValue() ? priceInfo.PrintColor : priceInfo.PrintBlack;
                                    break;
                                case (int)JobType.Copy:
                                    pricePerPage = item.ColorType == ColorType.Color.GetValue() ? priceInfo.CopyColor : priceInfo.CopyBlack;
                                    break;
                                case (int)JobType.Scan:
                                    pricePerPage = priceInfo.Scan;
                                    break;
                            }
                            if (pricePerPage != null)
                            {
                                // A3 doubles the page price; for example, 4 black A3 copy pages at
                                // CopyBlack 3 give 4 × 6 = 24.
                                if(Utils.ToPageSize(item.PageSize).ToUpper() == "A3")
                                {
                                    pricePerPage *= 2;
                                }
                                item.OutputCost = item.PageCount * pricePerPage.Value;
                            }

                        }
                        // Lines without a price count as 0, so the total is the sum of priced
                        // lines only.
                        dalModel.TotalCost = outputList.Sum(q => {
                            if (q.OutputCost != null)
                            {
                                return q.OutputCost;
                            }
                            return 0;
                        });
                    }
                }

                // The job and its output lines go to the DAL in one call.
                if (DocumentDal.Instance.AddSdkJob(dalModel, outputList) > 0)
                {
                    result = true;
                }
            }
            return result;
        }

        /// <summary>
        /// Sends the chosen jobs of one user to the given printer. The return value is true on
        /// every path; an empty list, an unknown printer or a failed push shows only in the log.
        /// </summary>
        public bool SdkPrint(SdkPrintModel vm)
        {
            //选择文档打印
            bool result = true;
            if (vm.DocIdList == null || vm.DocIdList.Count == 0)
            {
                LogUtils.Debug("【SDK选择打印】userId: " + vm.UserId + "， 未收打印文档参数！", true);
                return result;
            }
            LogUtils.Debug("【SDK选择打印】userId: " + vm.UserId + ", DocIdList" + JsonUtils.Serialize(vm.DocIdList), true);
            var printer = PrinterInfoDal.Instance.Get(vm.PrinterInfoId);
            if (printer != null)
            {
                var list = new List<DocumentPrintDalModel>();
                // Only jobs owned by the requesting user are included; unknown ids and other
                // users' jobs are skipped without notice.
                foreach (var id in vm.DocIdList)
                {
                    var doc = DocumentDal.Instance.Get(id);
                    if (doc != null && doc.UserId == vm.UserId)
                    {
                        var m = new DocumentPrintDalModel
                        {
                            Id = doc.Id,
                            DocNo = doc.DocNo,
                            DocumentType = doc.DocumentType,
                            PrintServiceId = doc.PrintServiceId,
                            ClientPrinterDrive = doc.ClientPrinterDrive,
                            ClientPrinterName = doc.ClientPrinterName,
                            ColorType = doc.ColorType,
                            PageCount = doc.PageCount,
                            PrintFileSize = doc.PrintFileSize,
                            CreateTime = doc.CreateTime
                        };
                        list.Add(m);
                    }
                }
                LogUtils.Debug("【SDK选择打印】userId: " + vm.UserId + ", id: " + printer.Id + ", " + printer.Name + ", DocNo: " + JsonUtils.Serialize(list.Select(q => q.DocNo).ToList()), true);
                if (list.Count > 0)
                {
                    SendPrint(vm.UserId, list, printer);
                }
            }
            return result;
        }

        /// <summary>
        /// Pushes a set of jobs to a printer through the first print service that accepts them. The
        /// list must be non-empty and its first entry must carry a PrintServiceId. Any exception is
        /// caught and logged, and the method returns false.
        /// </summary>
        internal bool SendPrint(int userId, List<DocumentPrintDalModel> list, PrinterInfoDalModel printer)
        {
            LogUtils.Debug("【推送打印作业】userId: " + userId + ", printer: " + printer.Id + ", Name" + printer.Name + ", doc: " + JsonUtils.Serialize(list.Select(q => q.DocNo).ToList()), true);

            var result = false;

            try
            {
                // tempService is the service the target printer belongs to. It is used only to
                // decide how the try order is built.
                var tempService = PrintServiceBll.Instance.Get(printer.PrintServiceId);
                var printService = PrintServiceBll.Instance.Get(list.First().PrintServiceId.Value);
                //打印服务
                List<PrintServiceModel> printServiceLsit = PrintServiceBll.Instance.GetList();
                // The full service list is shuffled so that, after the preferred service, load
                // spreads across the others.
                printServiceLsit = UserPrintServiceBll.Instance.RandomSortList(printServiceLsit); //随机排序
                // In the tempService branch, printService is appended to its backup list just
                // before the lookup, so the lookup finds it and printService is put at the front.
                // It may appear again later in the shuffled list.
                if (tempService != null)
                {
                    var backupPrintSerevieList = PrintServiceBll.Instance.GetBackupList(printService.Id);
                    backupPrintSerevieList.Add(printService);
                    var oldPrintService = backupPrintSerevieList.Find(q => q.Id == printService.Id);
                    if (oldPrintService != null)
                    {
                        printServiceLsit.Insert(0, printService);
                    }
                    else {
                        printServiceLsit.InsertRange(0, backupPrintSerevieList);
                    }
                }
                else { 
                    printServiceLsit.Insert(0, printService);
                }
                // One client is reused across attempts. Each service's IpAddress is rewritten in
                // place, given 10000 ms to connect, and the loop stops at the first service that
                // accepts the PrintDoc command.
                using (var client = new PrintClient())
                {

                    foreach (var print  in printServiceLsit)
                    {
                        if (print.SerialNumber == ConfigUtils.SerialNumber)
                        {
                            print.IpAddress = "127.0.0.1";
                        }
                        else
                        {
                            print.IpAddress = Utils.GetIp(print.IpAddress, 300);
                        }
                        if (client.Connect(print.IpAddress, print.Port, 10000))
                        {
                            // All job ids go in one command along with the printer's id and name.
                            var printDocModel = new PrintDocModel()
                            {
                                PrinterId = printer.Id,
                                PrinterName = printer.Name,
                                List = list.Select(q => q.Id).ToList()
                            };
                            if (client.Get<PrintDocModel>(MsgCmd.PrintDoc, printDocModel))
                            {
                                result = true;
                                LogUtils.Debug("【推送打印作业成功】userId: " + userId + ", printer: " + printer.Id + ", Name" + printer.Name, true);
                                break;
                            }
                        }
                    }
                }           
            }
            catch (Exception ex)
            {
                LogUtils.Error("【推送打印作业异常】", ex, true);
            }
            if(!result)
            {
                LogUtils.Debug("【推送打印作业失败】userId: " + userId + ", printer: " + printer.Id + ", Name" + printer.Name , true);
            }
            return result;
        }
        /// <summary>
        /// Runs a keyword search on a full-text search service and turns the returned ids into
        /// documents. Without a keyword or the FullTextSearch license, the result is an empty page.
        /// </summary>
        public PageDataModel<DocumentModel> GetFullTextSearch(FullTextSearchPageParamModel vm)
        {
            var result = new PageDataModel<DocumentModel>();
            result.PageIndex = vm.PageIndex;
            result.PageSize = vm.PageSize;
            // Data is created empty with the page size as capacity, so callers get a list even
            // when nothing is found.
            result.Data = new List<DocumentModel>(vm.PageSize);
            LogUtils.Debug("【GetFullTextSearch】"+vm.Keyword, true);
            if (!string.IsNullOrEmpty(vm.Keyword) && LicenseBll.Instance.IsOpen(LicenseKey.FullTextSearch))
            {
                var param = new TextSearchParamModel
                {
                    PageIndex = vm.PageIndex,
                    PageSize = vm.PageSize,
                    IsDesc = vm.IsDesc,
                    BeginDate = vm.BeginDate,
                    EndDate = vm.EndDate,
                    Keyword = vm.Keyword
                };
                var list = ServiceInfoDal.Instance.GetList().FindAll(q => q.ServiceType == (int)ServiceType.FullTextSearch);
                List<int> searchList = null;
                // Services are tried in order. The first one that connects and returns a model
                // supplies both the total and the id list, and the loop stops there.
                foreach (var item in list)
                {
                    if (item.SerialNumber == ConfigUtils.SerialNumber)
                    {
                        item.Address = "127.0.0.1";
                    }
                    else
                    {
                        item.Address = Utils.GetIp(item.Address, 300);
                    }
                    using (var client = new Sdk.FullTextSearch.FullTextSearchCilent())
                    {
                        LogUtils.Debug("【GetFullTextSearch】Connect: "+ item.Address + ":" +item.Port, true);
                        if (client.Connect(item.Address, item.Port, 5000))
                        {
                            var model = client.GetPageList(param);
                            if (model != null)
                            {
                                result.TotalCount = model.TotalCount;
                                searchList = model.List;
                                LogUtils.Debug("【GetFullTextSearch】List: " + JsonUtils.Serialize(searchList), true);
                                break;
                            }
                        }
                    }
                }
                // Ids with no stored job are skipped, so Data can hold fewer items than the search
                // page reported.
                if(searchList != null)
                {
                    foreach (var id in searchList)
                    {
                        var m = DocumentDal.Instance.Get(id);
                        if (m != null)
                        {
                            result.Data.Add(Get(m));
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// 登录放行
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="printerId"></param>
        /// <returns></returns>
        public bool LoginReleaseJob(int userId, int printerId)
        {
            // Releases a user's waiting jobs to a printer at login. Returns true when jobs were
            // found and handed to SendPrint, whether or not the push succeeded; value only feeds
            // the log message.
            var result = false;
            string value = "未找到打印文档！";
            int minutes = SysConfigBll.Instance.GetPrinterLockTimeout() * 60;
            var printerInfo = PrinterInfoDal.Instance.Get(printerId);
            if (printerInfo == null)
            {
                return result;
            }
            // A locked printer releases nothing and returns false with a busy message in the log.
            if (!PrinterInfoBll.Instance.IsLock(printerId))
            {
                // Uses the same printer-based filter as the SDK job listing to find the user's
                // printable jobs.
                var listInfo = Instance.GetPrintList(userId, printerInfo);
                LogUtils.Debug("【登录放行作业】count: " + listInfo.Count + ", id: " + JsonUtils.Serialize(listInfo.Select(q => q.DocNo).ToList()), true);
                if (listInfo != null && listInfo.Count > 0)
                {
                    //登录放行 修改为统一推送
                    Instance.SendPrint(userId, listInfo, printerInfo);
                    value = "SDK登录放行！";
                    result = true;
                }
                else
                {
                    value = "未找到打印文档！";
                }
            }
            else
            {
                value = "打印机正忙，请稍后...";
            }
            LogUtils.Debug("【登录放行作业】userId: " + userId + ", id:" + printerInfo.Id + ", printer: " + printerInfo.Name + ", msg: " + value, true);
            return result;
        }

        /// <summary>
        /// 获取所有的文档的信息
        /// </summary>
        /// <returns></returns>
        public List<DocumentModel> GetDocumentsByAccount(String Account)
        {
           // Resolves the account to a user id first, then projects that user's jobs into a
           // reduced DocumentModel with job and client-printer fields only.
           int userid= UserBll.Instance.GetUserId(Account);
            return DocumentDal.Instance.GetDocListByUserId(userid).Select(u => new DocumentModel
            {
                Id = u.Id,
                UserId = u.UserId,
                Name = u.Name,
                DocNo = u.DocNo,
                DocumentType = u.DocumentType,
                ColorType = u.ColorType,
                PageSize =  u.PageSize,
                Copies = u.Copies,
                PageCount = u.PageCount,
                SimpleDuplexType = u.SimpleDuplexType,
                PrintDirection = u.PrintDirection,
                CreateTime = u.CreateTime,
                ClientPrinterDrive = u.ClientPrinterDrive,
                ClientPrinterName = u.ClientPrinterName
            }).ToList();
        }

        public List<DocumentModel> GetDocumentsByID(int id)
        {
            // Same projection as GetDocumentsByAccount, but taking the user id directly.
            int userid = id;
            return DocumentDal.Instance.GetDocListByUserId(userid).Select(u => new DocumentModel
            {
                Id = u.Id,
                UserId = u.UserId,
                Name = u.Name,
                DocNo = u.DocNo,
                DocumentType = u.DocumentType,
                ColorType = u.ColorType,
                PageSize = u.PageSize,
                Copies = u.Copies,
                PageCount = u.PageCount,
                SimpleDuplexType = u.SimpleDuplexType,
                PrintDirection = u.PrintDirection,
                CreateTime = u.CreateTime,
                ClientPrinterDrive = u.ClientPrinterDrive,
                ClientPrinterName = u.ClientPrinterName
            }).ToList();
        }

        public bool CancelPrint(int id)
        {
            return DocumentDal.Instance.CancelPrint(id);
        }

    }
}
