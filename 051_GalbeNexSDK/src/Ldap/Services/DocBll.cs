/*
 * Sends print-document requests to a business service and turns the replies into a flag or list
 * plus a status and message. Each public method builds a request model from the caller's DTOs. It
 * passes that model to the inherited Get, using the URL that ConfigUtils returns for a named key,
 * and maps the reply onto GalrevioResultStatus and a fixed message in its out parameters.
 * AddDocument first obtains a document number and then adds the document. UpdateDocumentAfterPrint
 * runs GetJobId, then GetPrintDoc, then sends the completion. PrintJobsAfterLogin builds on
 * GetJobList.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CSR.Common;
using CSR.Logs;
using GalbeNex.Business.DTO;
using GalbeNex.Business.DTO.Models.Galrevio;
using GalbeNex.SDK.Ldap.Common;

namespace GalbeNex.SDK.Ldap.Services
{
    public class DocBll : BaseBll
    {
        /// <summary>
        /// One shared instance; the class declares no fields of its own, so every caller can use
        /// it.
        /// </summary>
        public static readonly DocBll Instance = new DocBll();

        private PrinterInfoModel GetPrinterInfo(string ip)
        {
            string url = ConfigUtils.GetBusinessUrl("GetPrinterInfo");
            return Get<PrinterInfoModel>(url, ip);
        }

        public string GetDocNo()
        {
            var url = ConfigUtils.GetBusinessUrl("CreateDocNo");
            return Get<string>(url, null);
        }

        public bool AddDoc(DocumentSdkAddModel model)
        {
            var url = ConfigUtils.GetBusinessUrl("AddDocument");
            return Get<bool>(url, model);
        }


        /// <summary>
        /// Makes two requests in a fixed order: it gets a new document number and, only if one
        /// comes back, adds the document with that number. A null docDto returns false with Failed
        /// and makes no request. Both out parameters are assigned on every path.
        /// </summary>
        public bool AddDocument(PrintDocumentsDto docDto, out GalrevioResultStatus status,out string msg)
        {
            if (docDto == null)
            {
                status = GalrevioResultStatus.Failed;
                msg = "当前并没有给定作业";
            }
            else
            {
                ResultStatus resultCode = ResultStatus.Success;
                msg = null;

                // Same request as GetDocNo. A null or empty number stops here, so no document is
                // added without one.
                var docNo = Get<string>(ConfigUtils.GetBusinessUrl("CreateDocNo"), null);
                if (!string.IsNullOrEmpty(docNo))
                {
                    // The new number becomes DocNo, and all three file-path fields are sent as
                    // empty strings.
                    var addModel = new DocumentSdkAddModel()
                    {
                        UserId = docDto.UserId,
                        DocNo = docNo,
                        Name = docDto.DocName,
                        DocumentStatus = docDto.DocumentStatus,
                        JobType = docDto.JobType,
                        ColorType = docDto.ColorType,
                        SimpleDuplexType = docDto.SimpleDuplexType,
                        PageSize = docDto.PageSize,
                        PageCount = docDto.PageCount,
                        Copies = docDto.Copies,
                        PrinterInfoId = docDto.PrinterInfoId,
                        PrintFilePath = "",
                        DocFilePath = "",
                        TxtFilePath = "",
                        OutputList = new List<DocumentOutputModel>()
                    };
                    // The single output entry repeats the DTO's colour, page count, duplex and
                    // page size, so OutputList holds exactly one item.
                    var modelLit = new DocumentOutputModel()
                    {
                        ColorType = docDto.ColorType,
                        PageCount = docDto.PageCount,
                        SimpleDuplexType = docDto.SimpleDuplexType,
                        PageSize = docDto.PageSize
                    };
                    addModel.OutputList.Add(modelLit);
                    // Get fills msg, but both outcomes below replace it with a fixed message, so
                    // the service's own text never reaches the caller.
                    var bl = Get<bool>(
                        ConfigUtils.GetBusinessUrl("DocAdd"),
                        addModel,
                        out resultCode,
                        out msg);
                    if (bl)
                    {
                        status = GalrevioResultStatus.Success;
                        msg = "文件信息添加成功";
                        return bl;
                    }

                    status = GalrevioResultStatus.Failed;
                    msg = "文件信息添加失败";
                }
                else
                {
                    status = GalrevioResultStatus.Failed;
                    msg = "作业编号生成失败";
                }
            }

            return false;
        }


        /// <summary>
        /// Resolves the document number to an id with GetJobId and loads the stored DocumentModel
        /// with GetPrintDoc. It overwrites the print attributes with the values actually printed
        /// and sends the model to "PrintComplete". An id of zero or less is treated as an unknown
        /// number.
        /// </summary>
        public bool UpdateDocumentAfterPrint(PrintDocumentsDto docDto, out GalrevioResultStatus status, out string msg)
        {
            if (docDto == null)
            {
                status = GalrevioResultStatus.Failed;
                msg = "当前并没有给定作业";
            }
            else
            {
                ResultStatus resultCode = ResultStatus.Success;
                msg = null;
                int docID = GetJobId(docDto.DocNo);
                if (docID > 0)
                {
                    // Only colour, duplex, page size, page count and copies come from docDto;
                    // every other field keeps the value the service returned.
                    DocumentModel model = GetPrintDoc(docID);
                    model.ColorType = docDto.ColorType;
                    model.SimpleDuplexType = docDto.SimpleDuplexType;
                    model.PageSize = docDto.PageSize;
                    model.PageCount = docDto.PageCount;
                    model.Copies = docDto.Copies;
                    var bl = Get<bool>(ConfigUtils.GetBusinessUrl("PrintComplete"), model, out resultCode, out msg);
                    if (bl)
                    {
                        status = GalrevioResultStatus.Success;
                        msg = "文件信息更新成功";
                        return bl;
                    }

                    status = GalrevioResultStatus.Failed;
                    msg = "文件信息更新失败";
                }
                else
                {
                    status = GalrevioResultStatus.Failed;
                    msg = "作业编号不正确";
                }
            }

            return false;
        }


        /// <summary>
        /// The non-generic Get is used, so no result is read back.
        /// </summary>
        public void UpdateDocument(DocumnetSdkCompleteModel doc)
        {

            var url = ConfigUtils.GetBusinessUrl("UpdateComplete");
            Get(url, doc);
        }

        /// <summary>
        /// UpdateDocumentAfterPrint treats a returned value of zero or less as "no such document".
        /// </summary>
        public int GetJobId(string DocNo)
        {
            string url = ConfigUtils.GetBusinessUrl("GetDocumentId");
            return Get<int>(url, DocNo);
        }

        public DocumentModel GetPrintDoc(int docId)
        {
            string url = ConfigUtils.GetBusinessUrl("GetDocument");
            return Get<DocumentModel>(url, docId);
        }

        /// <summary>
        /// Projects each DocumentModel into a JobDto carrying the id, name and creation time. It
        /// returns null, not an empty list, when nothing is found. userDto must not be null,
        /// because its Id is read before any check.
        /// </summary>
        public List<JobDto> GetJobList(UserDto userDto, out GalrevioResultStatus status, out string msg)
        {
            ResultStatus resultCode = ResultStatus.Success;
            msg = null;
            var lstModel = Get<List<DocumentModel>>(
                ConfigUtils.GetBusinessUrl("GetDocumentListV2"), userDto.Id,
                out resultCode,
                out msg);
            // With ?., a null list makes the comparison false, so a null reply and an empty list
            // both take the failure path.
            if (lstModel?.Count() > 0)
            {
                var lstJob = lstModel.Select(t => new JobDto
                {
                    jobId = t.Id,
                    jobName = t.Name,
                    CreateTime = t.CreateTime
                }).ToList();
                status = GalrevioResultStatus.Success;
                msg = "获取成功";
                return lstJob;
            }

            status = GalrevioResultStatus.Failed;
            msg = "当前用户没有要打印的作业";
            return null;
        }

        /// <summary>
        /// Collects the Ids of all DTOs and cancels them in one "CancelPrint" request. A null or
        /// empty list returns false with Failed and sends nothing.
        /// </summary>
        public bool DeletePrintJob(List<DocumentDto> documentDtos, out GalrevioResultStatus status, out string msg)
        {
            if (documentDtos?.Count > 0)
            {
                msg = null;
                List<int> docIdList = new List<int>();
                foreach (var item in documentDtos)
                {
                    // Each Id goes through an explicit int cast before it is sent.
                    docIdList.Add((int)item.Id);
                }

                var bl = Get<bool>(ConfigUtils.GetBusinessUrl("CancelPrint"), docIdList);
                if (bl)
                {
                    status = GalrevioResultStatus.Success;
                    msg = "取消打印成功";
                    return bl;
                }

                status = GalrevioResultStatus.Failed;
                msg = "取消打印操作失败";
            }
            else
            {
                status = GalrevioResultStatus.Failed;
                msg = "当前并没有给定作业";
            }

            return false;
        }

        /// <summary>
        /// Takes UserId and PrinterInfoId from the first DTO only; the other entries add nothing
        /// but their Ids. For example, entries with Ids 4, 7 and 9 give DocIdList [4, 7, 9] with
        /// the user and printer of the Id-4 entry.
        /// </summary>
        public bool PrintJobs(List<DocumentDto> documentDtos, out GalrevioResultStatus status, out string msg)
        {
            if (documentDtos?.Count > 0)
            {
                msg = null;
                List<int> docIdList = new List<int>();
                foreach (var item in documentDtos)
                {
                    docIdList.Add((int)item.Id);
                }
                // The Count check above makes sure the list has a first entry here.
                SdkPrintModel model = new SdkPrintModel()
                {
                    DocIdList = new List<int>(),
                    UserId = documentDtos.FirstOrDefault().UserId,
                    PrinterInfoId = documentDtos.FirstOrDefault().PrinterInfoId,
                };
                model.DocIdList.AddRange(docIdList);
                var bl = Get<bool>(ConfigUtils.GetBusinessUrl("PrintDoc"), model);
                if (bl)
                {
                    status = GalrevioResultStatus.Success;
                    msg = "打印成功";
                    return bl;
                }

                status = GalrevioResultStatus.Failed;
                msg = "打印失败";
            }
            else
            {
                status = GalrevioResultStatus.Failed;
                msg = "当前并没有给定作业";
            }

            return false;
        }

        #region 登录后自动打印作业
        /// <summary>
        /// 登录后自动打印作业
        /// </summary>
        public bool PrintJobsAfterLogin(UserDto userDto, PrinterInfoModel printer, out GalrevioResultStatus status, out string msg)
        {
            // GetJobList sets status and msg, but every later path overwrites both. When no jobs
            // are found, the caller sees the "no job given" message instead of GetJobList's own.
            var jobLst = GetJobList(userDto, out status, out msg);
            if (jobLst?.Count > 0)
            {
                msg = null;
                List<int> docIdList = new List<int>();
                foreach (var item in jobLst)
                {
                    docIdList.Add(item.jobId);
                }

                // Unlike PrintJobs, the user and printer ids come from the parameters, so printer
                // must not be null.
                SdkPrintModel model = new SdkPrintModel()
                {
                    DocIdList = new List<int>(),
                    UserId = userDto.Id,
                    PrinterInfoId = printer.Id,
                };
                model.DocIdList.AddRange(docIdList);
                // Sends to the same "PrintDoc" endpoint as PrintJobs, with every pending job of
                // the user.
                var bl = Get<bool>(ConfigUtils.GetBusinessUrl("PrintDoc"), model);
                if (bl)
                {
                    status = GalrevioResultStatus.Success;
                    msg = "打印成功";
                    return bl;
                }

                status = GalrevioResultStatus.Failed;
                msg = "打印失败";
            }
            else
            {
                status = GalrevioResultStatus.Failed;
                msg = "当前并没有给定作业";
            }

            return false;
        }
        #endregion

    }
}
