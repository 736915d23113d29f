/*
 * Exposes HTTP POST endpoints for outside callers: listing a user's documents in printing status,
 * releasing a job at a card reader, uploading a document for printing, and syncing users and their
 * card numbers. Most actions check their input, pass the work to business classes (AuditManageBll,
 * CardMachineBll, WebApiBll, UserBll) and wrap the outcome in a result whose Status is 8000 on
 * success and 8001 on failure, including caught exceptions. The actions share no state.
 * SubmitDocument is the only one that touches disk: it stores the upload under a PDF folder in the
 * application base directory before registering it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.Web.Http;
using CSR.Common;
using CSR.Logs;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using GalbeNex.WebApi.Bll;
using GalbeNex.WebApi.Views;

namespace GalbeNex.WebApi
{
    /// <summary>
    /// 放开API
    /// </summary>
    public class OpenApiController : ApiController
    {
        /// <summary>
        /// 获取用户打印列表
        /// </summary>
        [HttpPost]
        public ResultModel<List<PrintJob>> GetUserPrintJobList(UserInfo ui)
        {
            // Declared before the try so that every early return and the catch block hand back the
            // same list, which may hold jobs gathered before a failure.
            List<PrintJob> pjInfos = new List<PrintJob>();
            try
            {
                string account = ui.userAccount;
                string signature = ui.signature;
                // The account must be 1–50 characters. A null ui makes this line throw, and the
                // catch turns that into an 8001 result carrying the exception message.
                if (string.IsNullOrEmpty(account) || account.Length > 50)
                {
                    return new ResultModel<List<PrintJob>>
                    {
                        Status = 8001,
                        Msg = "账号格式不正确！",
                        Data = pjInfos
                    };
                }
                // The loop below uses this to track the current page, so it must start equal to
                // pageData.page.
                int page = 1;
                // Limits the query to documents in printing status for this account, 30 rows per
                // page. The same object later gets the resolved UserId and has its page advanced,
                // so every fetch uses the same filters.
                var pageData = new PrintDocumentSearchInfo
                {
                    page=1,
                    rows=30,
                    DocumentStatus = (int)DocumentStatus.Printing,
                    UserAccount = account
                };
                string nameStr = string.Empty;
                // The lookup returns the id as a string. A non-numeric value makes int.Parse
                // throw, and the catch reports it as 8001 with the parse error text.
                string userId=AuditManageBll.GetUserIDByUserAccount(pageData,out nameStr);
                if (int.Parse(userId) <= 0)
                {
                    return new ResultModel<List<PrintJob>>
                    {
                        Status = 8001,
                        Msg = "未找到此用户！",
                        Data = pjInfos
                    };
                }
                pageData.UserId = int.Parse(userId);
                // Fetches the first page and converts it to PrintJob entries. The total on this
                // result drives any further paging.
                PageData<PrintDocumentInfo> pageDataList = AuditManageBll.GetPrintDocuments(pageData);
                pjInfos = AuditManageBll.GetPrintJob(pageDataList);
                // Fetches more pages until the pages read cover the reported total. For example,
                // with a total of 75 and 30 rows: 1*30<75 loads page 2, 2*30<75 loads page 3, and
                // 3*30=90 stops, so three pages in all. A total of 30 or less makes no extra
                // request.
                while (page * pageData.rows < pageDataList.total)
                {
                    page += 1;
                    pageData.page = page;
                    pageDataList = AuditManageBll.GetPrintDocuments(pageData);
                    pjInfos.AddRange(AuditManageBll.GetPrintJob(pageDataList));
                }
                // An empty combined list is reported as an 8001 failure, not as a successful empty
                // result.
                if (pjInfos.Count <= 0)
                {
                    return new ResultModel<List<PrintJob>>
                    {
                        Status = 8001,
                        Msg = "未找到此用户的打印列表",
                        Data = pjInfos
                    };
                }
                return new ResultModel<List<PrintJob>>
                {
                    Status = 8000,
                    Msg = "接口调用成功！",
                    Data = pjInfos
                };
            }
            catch (Exception ex)
            {
                // Any exception, including a null argument or a failed parse, returns its message
                // together with the jobs collected before it was thrown.
                return new ResultModel<List<PrintJob>>
                {
                    Status = 8001,
                    Msg = ex.Message,
                    Data = pjInfos
                };
            }
        }

        /// <summary>
        /// 打印用户作业
        /// </summary>
        [HttpPost]
        public ResultModel<bool> PrintUserJob(PrintUserJobInfo puji)
        {
            string msg = string.Empty;
            // Declared outside the try so the catch can return it. If SwipingCard throws, the
            // assignment never happens and false is returned.
            bool flage = false;
            try
            {
                // Only the card reader id is checked here. userId and jobID are passed on as
                // received.
                if (string.IsNullOrEmpty(puji.cardReaderID) || puji.cardReaderID.Length > 50)
                {
                    return new ResultModel<bool>
                    {
                        Status = 8001,
                        Msg = "刷卡器标识格式不正确！",
                        Data = flage
                    };
                }
                // This overload releases the job and also supplies, through msg, the text used in
                // both the success and the failure response.
                flage = CardMachineBll.Instance.SwipingCard(puji.userId, puji.cardReaderID, puji.jobID, out msg);
                if (flage)
                {
                    return new ResultModel<bool>
                    {
                        Status = 8000,
                        Msg = msg,
                        Data = flage
                    };
                }
                return new ResultModel<bool>
                {
                    Status = 8001,
                    Msg = msg,
                    Data = flage
                };
            }
            catch (Exception ex)
            {
                return new ResultModel<bool>
                {
                    Status = 8001,
                    Msg = ex.Message,
                    Data = flage
                };
            }
        }

        /// <summary>
        /// 刷卡器刷卡,刷卡器调用此记录
        /// </summary>
        [HttpPost]
        public ResultModel<bool> SwipingCard(SwipingCardModel vm)
        {
            // Passes the call straight through, so the whole result, status included, comes from
            // CardMachineBll's model overload, without the try/catch the other actions use.
            return CardMachineBll.Instance.SwipingCard(vm);
        }

        #region 开放接口
        /// <summary>
        /// 提交打印文档
        /// </summary>
        [HttpPost]
        public async Task<ResultInfo> SubmitDocument()
        {
            ResultInfo resultInfo;
            LogUtils.Debug("调用接口【SubmitDocument】", true);

            try
            {
                // The HttpResponseException is raised inside the try, so the general catch below
                // handles it and the caller gets an 8001 ResultInfo rather than an HTTP 415.
                if (!Request.Content.IsMimeMultipartContent())
                {
                    throw new HttpResponseException(HttpStatusCode.UnsupportedMediaType);
                }

                // Created on demand. The provider's temporary uploads and the renamed document
                // both live in this folder.
                var fileSaveLocation = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PDF");
                if (!Directory.Exists(fileSaveLocation))
                {
                    Directory.CreateDirectory(fileSaveLocation);
                }

                // The provider writes each uploaded file part to this folder under a generated
                // name and collects the non-file fields in FormData.
                var streamProvider = new MultipartFormDataStreamProvider(fileSaveLocation);

                //本地存储
                await Request.Content.ReadAsMultipartAsync(streamProvider);

                //FormData数据
                //必传参数：Email、ColorType、SimpleDuplexType、PrintDirection、Copies、PageSize、ClientPrinterName、PaperSource
                var formKeyValues = new Dictionary<string, object>();
                // Keeps only the first value of each form field. AllKeys lists each name once, so
                // Add never meets a duplicate key.
                foreach (string formKeys in streamProvider.FormData.AllKeys)
                {
                    var values = streamProvider.FormData.GetValues(formKeys);
                    formKeyValues.Add(formKeys, values[0]);
                }

                // Round-trips the field dictionary through JsonUtils to map form fields onto
                // SubmitDocInfo properties by name. A null result is reported as a format error.
                var formJsonStr = JsonUtils.Serialize(formKeyValues);
                var formKeyValue = JsonUtils.Deserialize<SubmitDocInfo>(formJsonStr);

                if (formKeyValue == null)
                {
                    LogUtils.Debug("接口【SubmitDocument】，传入的参数格式有误，参数集合：" + formJsonStr, true);
                    return new ResultInfo
                    {
                        isSuccess = false,
                        Status = 8001,
                        Msg = "数据格式错误"
                    };
                }
                // A missing ID leaves the property null, so Length throws and the request ends
                // with the generic catch result.
                if (formKeyValue.ID.Length > 18)
                {
                    return new ResultInfo
                    {
                        isSuccess = false,
                        Status = 8001,
                        Msg = "用户ID长度超出18位"
                    };
                }
                // Ranges accepted by the checks below: ColorType 1–2, SimpleDuplexType 1–3,
                // PrintDirection 1–2, Copies 1–9999, PaperSource 1–5. Each failed check returns
                // its own message. PageSize is not range-checked here.
                if (formKeyValue.ColorType > 2 || formKeyValue.ColorType < 1)
                {
                    return new ResultInfo
                    {
                        isSuccess = false,
                        Status = 8001,
                        Msg = "色彩类型输入有误"
                    };
                }
                if (formKeyValue.SimpleDuplexType > 3 || formKeyValue.SimpleDuplexType < 1)
                {
                    return new ResultInfo
                    {
                        isSuccess = false,
                        Status = 8001,
                        Msg = "单双面类型输入有误"
                    };
                }
                if (formKeyValue.PrintDirection > 2 || formKeyValue.PrintDirection < 1)
                {
                    return new ResultInfo
                    {
                        isSuccess = false,
                        Status = 8001,
                        Msg = "打印方向输入有误"
                    };
                }
                if (formKeyValue.Copies > 9999 || formKeyValue.Copies < 1)
                {
                    return new ResultInfo
                    {
                        isSuccess = false,
                        Status = 8001,
                        Msg = "打印份数已超过最大值"
                    };
                }
                if (formKeyValue.PaperSource > 5 || formKeyValue.PaperSource < 1)
                {
                    return new ResultInfo
                    {
                        isSuccess = false,
                        Status = 8001,
                        Msg = "纸盒来源超过最大限度"
                    };
                }

                // The generated number is both the stored file's base name and the submission's
                // DocNo, which links the file on disk to the record.
                var docGenNo = WebApiBll.Instance.CreateDocNo();
                string docpath = string.Empty;
                string fileName = string.Empty;
                // Receives the print service id from SendFileIsOk; it is later stored as
                // PrintServiceId.
                int sendFileIsOkStr = 0;

                #region PDF文档保存

                bool flag = false;
                int number = 0;
                // Only the first uploaded file is kept. Every temporary file, the first one
                // included, is deleted once handled.
                foreach (var item in streamProvider.FileData)
                {
                    fileName = item.Headers.ContentDisposition.FileName;
                    // Content-Disposition file names often arrive wrapped in quotes, so the quotes
                    // are stripped before the extension is read.
                    fileName = fileName.Replace("\"", "");
                    var fileDir = item.LocalFileName;

                    LogUtils.Debug(string.Format("传入的{0}个文件名：{1}", number + 1, fileName), true);
                    if (number == 0)
                    {
                        // For example, an upload named report.pdf is stored in the PDF folder as
                        // the document number followed by .pdf.
                        docpath = Path.Combine(fileSaveLocation, docGenNo + Path.GetExtension(fileName));
                        // File.Copy without the overwrite flag throws if the target exists, so any
                        // file already stored under that name is removed first.
                        if (File.Exists(docpath))
                        {
                            File.Delete(docpath);
                        }
                        File.Copy(fileDir, docpath);
                        flag = true;

                    }
                    number++;
                    File.Delete(fileDir);
                }
                // flag stays false only when the request carried no file part.
                if (!flag)
                {
                    return new ResultInfo
                    {
                        isSuccess = false,
                        Status = 8001,
                        Msg = "未传文件或传入的文件名和填写的文件名不一致"
                    };

                }

                #endregion

                #region 获取userID
                // Resolves the form's ID to a numeric user id. Zero or a negative value stops the
                // submission before the file is sent.
                int uerId = WebApiBll.Instance.GetUserId(formKeyValue.ID);
                if (uerId <= 0)
                {
                    resultInfo = new ResultInfo
                    {
                        isSuccess = false,
                        Status = 8001,
                        Msg = "用户查询失败或用户插入失败"
                    };
                    return resultInfo;
                }
                #endregion

                #region 发送文件
                // Sends the stored document by its full path. On success, the out value carries
                // the print service id recorded below.
                if (!WebApiBll.Instance.SendFileIsOk(docpath, out sendFileIsOkStr))
                {
                    resultInfo = new ResultInfo
                    {
                        isSuccess = false,
                        Status = 8001,
                        Msg = "获取打印服务失败或文件上传失败"
                    };
                    return resultInfo;
                }
                #endregion

                #region 判断插入值、提交文档
                //是否公司复印价格
                var isOfficeCopy = WebApiBll.Instance.IsOfficeCopy(uerId);

                // A FileName sent in the form takes priority; otherwise fileName is used, which
                // after the loop holds the name of the last uploaded file. PrintFilePath keeps
                // only the generated file name, without the folder, and page size in width and
                // height plus most flags are fixed at zero or empty.
                DocumentSubmitModel vm = new DocumentSubmitModel
                {
                    UserId = uerId,
                    DocNo = docGenNo,
                    Name = formKeyValue.FileName == null ? fileName : formKeyValue.FileName,
                    DocumentType = 1,
                    ColorType = formKeyValue.ColorType,
                    SimpleDuplexType = formKeyValue.SimpleDuplexType,
                    PrintDirection = formKeyValue.PrintDirection,
                    PageSize = formKeyValue.PageSize,
                    PageWidth = 0,
                    PageHeight = 0,
                    Copies = formKeyValue.Copies,
                    PrintFilePath = Path.GetFileName(docpath),
                    TxtFilePath = "",
                    ClientPrinterDrive = "",//暂定传空，因为PrinterService里传过来的ClientPrinterDrive为空时插入的值是MyTortalinPrinter
                    ClientPrinterName = "",//暂定传空，原因同上
                    PrintServiceId = sendFileIsOkStr,//打印服务Id
                    ProjectInfoId = 0,
                    IsApproval = 0,
                    ApprovalUserId = 0,
                    ApprovalText = "",
                    IsWatermark = 0,
                    PrinterInfoId = 0,
                    IsSecret = 0,
                    DocFilePath = "",
                    PrinterName = "",
                    IsOfficeCopy = isOfficeCopy ? 1 : 0
                };

                // Only a true result reports success. False returns 8001 with its own message.
                if (WebApiBll.Instance.SubmitDocument(vm))
                {
                    #endregion

                    LogUtils.Debug("接口【SubmitDocument】，数据提交成功", true);
                    resultInfo = new ResultInfo
                    {
                        isSuccess = true,
                        Status = 8000,
                        Msg = "Success"
                    };
                    return resultInfo;
                }
                else
                {
                    resultInfo = new ResultInfo
                    {
                        isSuccess = false,
                        Status = 8001,
                        Msg = "打印数据提交失败"
                    };
                    return resultInfo;
                }
            }
            catch (Exception ex)
            {
                // Logs only the exception message. Unlike the other actions, which echo
                // ex.Message, this one returns fixed text to the caller.
                LogUtils.Debug("接口【SubmitDocument】，异常信息：" + ex.Message, true);
                resultInfo = new ResultInfo
                {
                    isSuccess = false,
                    Status = 8001,
                    Msg = "数据提交失败"
                };
                return resultInfo;
            }
        }

        /// <summary>
        /// 添加用户绑定的卡号（直接更新已绑定的卡号）
        /// </summary>
        [HttpPost]
        public ResultModel<bool> AddOrUpdateUserCardNoByUserName(List<SyncUserCardInfoModel> vm)
        {
            // Rejects a null or empty list before any lookup.
            if (vm == null || vm.Count <= 0)
            {
                return new ResultModel<bool>
                {
                    Status = 8001,
                    Msg = "无可用的数据",
                    Data = false
                };
            }
            try
            {
                foreach (var item in vm)
                {
                    // A name that resolves to no user is logged and skipped, so the call can still
                    // report success when no item was applied.
                    var uId = UserBll.GetUserIdByName(item.Name);
                    if (uId <= 0)
                    {
                        LogUtils.Debug("接口【GetUserIdByName】，用户不存在！" + item.Name, true);
                        continue;
                    }
                    // Items without card numbers are skipped without logging. OperationUserId is
                    // fixed at 1 for every update.
                    if (item.CardNo != null && item.CardNo.Count > 0)
                    {
                        UserBll.AddOrUpdateUserCardNo(new UserCardModel
                        {
                            UserId = uId,
                            CardNo = item.CardNo,
                            OperationUserId = 1
                        });
                    }
                }
                // Success means the loop finished, not that any card number was written.
                return new ResultModel<bool>
                {
                    Status = 8000,
                    Msg = "添加或更新卡号成功",
                    Data = true
                };
            }
            catch (Exception ex)
            {
                // An exception stops the loop. Items earlier in the list have already been passed
                // to AddOrUpdateUserCardNo, and nothing here undoes them.
                LogUtils.Error("接口【AddOrUpdateUserCardNoByUserName】，异常信息：" + ex.Message, true);
                return new ResultModel<bool>
                {
                    Status = 8001,
                    Msg = ex.Message,
                    Data = false
                };
            }
        }

        /// <summary>
        /// 添加用户绑定的卡号（直接更新已绑定的卡号）
        /// 传入账号
        /// </summary>
        [HttpPost]
        public ResultModel<bool> AddOrUpdateUserCardNoByUserAccount(List<SyncUserCardInfoModelAccount> vm)
        {
            // Follows the same flow as the name-based action, but looks users up by Account. A
            // null or empty list is rejected first.
            if (vm == null || vm.Count <= 0)
            {
                return new ResultModel<bool>
                {
                    Status = 8001,
                    Msg = "无可用的数据",
                    Data = false
                };
            }
            try
            {
                foreach (var item in vm)
                {
                    // An unknown account is logged and skipped. The remaining items are still
                    // processed.
                    var uId = UserBll.GetUserIdByAccount(item.Account);
                    if (uId <= 0)
                    {
                        LogUtils.Debug("接口【GetUserIdByAccount】，用户不存在！" + item.Account, true);
                        continue;
                    }
                    // Items with a null or empty CardNo list are skipped silently.
                    if (item.CardNo != null && item.CardNo.Count > 0)
                    {
                        UserBll.AddOrUpdateUserCardNo(new UserCardModel
                        {
                            UserId = uId,
                            CardNo = item.CardNo,
                            OperationUserId = 1
                        });
                    }
                }
                return new ResultModel<bool>
                {
                    Status = 8000,
                    Msg = "添加或更新卡号成功",
                    Data = true
                };
            }
            catch (Exception ex)
            {
                // On an exception, items processed before it keep their updates and the caller
                // receives the exception message.
                LogUtils.Error("接口【AddOrUpdateUserCardNoByUserAccount】，异常信息：" + ex.Message, true);
                return new ResultModel<bool>
                {
                    Status = 8001,
                    Msg = ex.Message,
                    Data = false
                };
            }
        }

        /// <summary>
        /// 添加用户绑定的卡号（直接更新已绑定的卡号）
        /// 传入别名
        /// </summary>
        [HttpPost]
        public ResultModel<bool> AddOrUpdateUserCardNoByUserAlias(List<SyncUserCardInfoModelAlias> vm)
        {
            // Follows the same flow again, with users looked up by Alias.
            if (vm == null || vm.Count <= 0)
            {
                return new ResultModel<bool>
                {
                    Status = 8001,
                    Msg = "无可用的数据",
                    Data = false
                };
            }
            try
            {
                foreach (var item in vm)
                {
                    // An unknown alias is logged and skipped, so an all-unknown list still ends in
                    // 8000.
                    var uId = UserBll.GetUserIdByAlias(item.Alias);
                    if (uId <= 0)
                    {
                        LogUtils.Debug("接口【GetUserIdByAlias】，用户不存在！" + item.Alias, true);
                        continue;
                    }
                    if (item.CardNo != null && item.CardNo.Count > 0)
                    {
                        UserBll.AddOrUpdateUserCardNo(new UserCardModel
                        {
                            UserId = uId,
                            CardNo = item.CardNo,
                            OperationUserId = 1
                        });
                    }
                }
                return new ResultModel<bool>
                {
                    Status = 8000,
                    Msg = "添加或更新卡号成功",
                    Data = true
                };
            }
            catch (Exception ex)
            {
                // On an exception, the loop stops at the failing item, and the caller receives the
                // exception message.
                LogUtils.Error("接口【AddOrUpdateUserCardNoByUserAlias】，异常信息：" + ex.Message, true);
                return new ResultModel<bool>
                {
                    Status = 8001,
                    Msg = ex.Message,
                    Data = false
                };
            }
        }

        /// <summary>
        /// 批量添加或者更新用户
        /// </summary>
        [HttpPost]
        public ResultModel<bool> BatchAddOrUpdateUser(List<UserAddModel> vm)
        {
            // A null or empty list is rejected before calling the business layer.
            if (vm == null || vm.Count <= 0)
            {
                return new ResultModel<bool>
                {
                    Status = 8001,
                    Msg = "无可用的数据",
                    Data = false
                };
            }
            try
            {
                // Passes the whole list to BatchAddUser in one call. A false result is reported
                // with a message pointing to the user license limit as the likely cause.
                if (UserBll.BatchAddUser(vm))
                {
                    return new ResultModel<bool>
                    {
                        Status = 8000,
                        Msg = "添加或更新用户成功",
                        Data = true
                    };
                }
                return new ResultModel<bool>
                {
                    Status = 8001,
                    Msg = "接口【BatchAddUser】失败：请检查是否超出用户授权！",
                    Data = false
                };
            }
            catch (Exception ex)
            {
                // Logs the exception and returns its message with Status 8001.
                LogUtils.Error("接口【AddOrUpdateUserOrDepartment】，异常信息：" + ex.Message, true);
                return new ResultModel<bool>
                {
                    Status = 8001,
                    Msg = ex.Message,
                    Data = false
                };
            }
        }

        #endregion

    }
}
