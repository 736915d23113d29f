/*
 * Maps between the web layer's view models and the business server's DTOs.
 * ConvertToDocumentPageParamModel turns page search input into the request model AuditManageBll
 * sends, ConvertToPrintDocumentInfo flattens each returned document into display values, and
 * ConvertToPrintJob reduces a display row to the few fields a print job needs. Each method returns
 * null for null input.
 */
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using GalbeNex.WebApi.Views;
using System;

namespace GalbeNex.WebApi.Bll
{
    public class ConvertHelper
    {
        public static DocumentPageParamModel ConvertToDocumentPageParamModel(PrintDocumentSearchInfo search)
        {
            if (search == null)
            {
                return null;
            }
            // page and rows feed the paging fields; order is compared after lowercasing, so "DESC"
            // and "desc" both give true and null gives false.
            DocumentPageParamModel model = new DocumentPageParamModel()
            {
                UserName = search.UserName,
                UserAccount = search.UserAccount,
                DepartmentName = search.DepartmentName,
                DocNo = search.DocNo,
                Name = search.Name,
                PrintPageSize = search.PrintPageSize,
                PrinterName = search.PrinterName,
                ProjectName = search.ProjectName,

                PageIndex = search.page,
                PageSize = search.rows,
                IsDesc = search.order != null && search.order.ToLower() == "desc",
                OrderBy = search.sort
            };
            // Numeric filters are copied only when positive, so 0 leaves the model's default and
            // no value is set for that filter.
            if (search.UserId > 0)
            {
                model.UserId = search.UserId;
            }
            if (search.ColorType > 0)
            {
                model.ColorType = search.ColorType;
            }
            if (search.DepartmentId > 0)
            {
                model.DepartmentId = search.DepartmentId;
            }
            if (search.DocumentStatus > 0)
            {
                model.DocumentStatus = search.DocumentStatus;
            }
            if (search.JobType > 0)
            {
                model.JobType = search.JobType;
            }
            if (search.SimpleDuplexType > 0)
            {
                model.SimpleDuplexType = search.SimpleDuplexType;
            }
            if (search.ApprovalStatus != (int)ApprovalStatus.Approvaling)//审批中，不需传递提交时间查询条件
            {
                if (!string.IsNullOrEmpty(search.SubmitBeginDate))
                {
                    // Convert.ToDateTime throws FormatException on text it cannot parse, and that
                    // exception reaches the caller.
                    model.SubmitBeginDate = Convert.ToDateTime(search.SubmitBeginDate);
                }
                if (!string.IsNullOrEmpty(search.SubmitEndDate))
                {
                    // The end bound moves to the start of the following day: an end date of day D
                    // becomes midnight of D+1, so the range reaches past all of day D.
                    model.SubmitEndDate = Convert.ToDateTime(search.SubmitEndDate).AddDays(1);
                }
            }
            if (search.ApprovalStatus > 0)
            {
                model.ApprovalStatus = search.ApprovalStatus;
            }
            if (search.ApprovalUserId > 0)
            {
                model.ApprovalUserId = search.ApprovalUserId;
            }
            return model;
        }

        /// <summary>
        /// 转换为打印文档信息
        /// </summary>
        /// <param name="doc"></param>
        /// <returns></returns>
        public static PrintDocumentInfo ConvertToPrintDocumentInfo(DocumentModel doc)
        {
            // A null document yields a null entry in the list AuditManageBll builds with this
            // method as its selector.
            if (doc == null)
            {
                return null;
            }
            // CreateTime is formatted as "yyyy-MM-dd HH:mm:ss" and the file size becomes text;
            // WatermarkStatus is cast to its enum and rendered with GetText("zh"); a null
            // OutputTime or TotalCost becomes an empty string, otherwise OutputTime is parsed back
            // from its text and reformatted the same way, and TotalCost is parsed as a double and
            // printed with default formatting.
            PrintDocumentInfo info = new PrintDocumentInfo()
            {
                Id = doc.Id,
                UserId = doc.UserId,
                DocNo = doc.DocNo,
                Name = doc.Name,
                DocumentStatus = doc.DocumentStatus,
                JobType = doc.JobType,
                DocumentType = doc.DocumentType,
                PreviewType = doc.PreviewType,
                ColorType = doc.ColorType,
                SimpleDuplexType = doc.SimpleDuplexType,
                PrintDirection = doc.PrintDirection,
                PageSize = doc.PageSize,
                PageWidth = doc.PageWidth,
                PageHeight = doc.PageHeight,
                PageCount = doc.PageCount,
                Copies = doc.Copies,
                PaperSource = doc.PaperSource,
                PrintFilePath = doc.PrintFilePath,
                DocFilePath = doc.DocFilePath,
                TxtFilePath = doc.TxtFilePath,
                ClientPrinterName = doc.ClientPrinterName,
                ClientPrinterDrive = doc.ClientPrinterDrive,
                PrintFileSize = doc.PrintFileSize.ToString(),
                CreateTime = doc.CreateTime.ToString("yyyy-MM-dd HH:mm:ss"),
                PrintServiceId = doc.PrintServiceId,
                UserName = doc.UserName,
                UserAccount = doc.UserAccount,
                DepartmentId = doc.DepartmentId,
                DepartmentName = doc.DepartmentName,
                ProjectInfoId = doc.ProjectInfoId,
                ProjectName = doc.ProjectName,
                IsApproval = doc.IsApproval,
                ApprovalUserId = doc.ApprovalUserId,
                ApprovalUserAccount = doc.ApprovalUserAccount,
                ApprovalUserName = doc.ApprovalUserName,
                ApprovalStatus = doc.ApprovalStatus,
                ApprovalText = doc.ApprovalText,
                IsWatermark = doc.IsWatermark,
                WatermarkStatus = ((WatermarkStatus)doc.WatermarkStatus).GetText("zh"),
                IsOfficeCopy = doc.IsOfficeCopy,
                FileBackupServiceId = doc.FileBackupServiceId,
                PrinterInfoId = doc.PrinterInfoId,
                PrinterName = doc.PrinterName,
                OutputTime = doc.OutputTime == null ? "" : DateTime.Parse(doc.OutputTime.ToString()).ToString("yyyy-MM-dd HH:mm:ss"),
                OutputTotalCount = doc.OutputTotalCount,
                IsCharge = doc.IsCharge,
                IsMoney = doc.IsMoney,
                TotalCost = doc.TotalCost == null ? "" : double.Parse(doc.TotalCost.ToString()).ToString(),
                IsAmount = doc.IsAmount,
                UserBackAmount = doc.UserBlackAmount,
                UserColorAmount = doc.UserColorAmount,
                IsSecret=doc.IsSecret
            };
            return info;
        }

        /// <summary>
        /// 转换为PrintJob
        /// </summary>
        /// <param name="doc"></param>
        /// <returns></returns>
        public static PrintJob ConvertToPrintJob(PrintDocumentInfo doc)
        {
            if (doc == null)
            {
                return null;
            }
            // Only id, name, document number and user id are carried over, with both ids turned
            // into strings.
            PrintJob job = new PrintJob()
            {
                jobID = doc.Id.ToString(),
                jobName = doc.Name,
                jobDocumentNo = doc.DocNo,
                userID = doc.UserId.ToString()
            };
            return job;
        }
    }
}
