/*
 * Serves print-document screens: a paged list of print documents, cancelling a print, full-text
 * search and page previews of a document file. Listing reads the session user and, for a
 * department head, narrows the search to that user's department before calling the business
 * server. Previews fetch the file through DocHelper, count its pages by file type, and return the
 * converted page images as a string, either with or without keyword highlighting.
 */
using CSR.HttpClients;
using CSR.Logs;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using GalbeNex.FileBackup.Client;
using GalbeNex.Web.Common;
using GalbeNex.Web.ViewModels;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace GalbeNex.Web.Bll
{
	/// <summary>
	/// 打印文档管理
	/// </summary>
    public class AuditManageBll : BaseBll
    {
        public static PageData<PrintDocumentInfo> GetPrintDocuments(PrintDocumentSearchInfo search)
        {

            //判断当前用户是否是部门主管
            var currUserInfo = SessionUtils.UserInfo;
            // A department head, matched by role name or by RoleId 3, sees only their own
            // department. The caller's search object is overwritten with the user's DepartmentId,
            // which must have a value or .Value throws.
            if (currUserInfo.RoleName == "部门主管" || currUserInfo.RoleId==3)
            {
                search.DepartmentId = currUserInfo.DepartmentId.Value;
            }
            // A failed call returns an empty page with total left unset.
            var dataModel = Get<PageDataModel<DocumentModel>>(ConfigUtils.GetBusinessUrl("GetPrintDocument"), ConvertHelper.ConvertToDocumentPageParamModel(search));
            PageData<PrintDocumentInfo> pageDataInfo = new PageData<PrintDocumentInfo>();
            List<PrintDocumentInfo> rows = new List<PrintDocumentInfo>();
            if (dataModel != null)
            {
                pageDataInfo.total = dataModel.TotalCount;
                if (dataModel.Data.Count > 0)
                {
                    rows.AddRange(dataModel.Data.Select(ConvertHelper.ConvertToPrintDocumentInfo));
                }
            }

            pageDataInfo.rows = rows;
            return pageDataInfo;
        }

        public static bool IsCancelPrint(VMKeyValue vm)
        {
            // Returns false when the call fails.
            return Get<bool>(ConfigUtils.GetBusinessUrl("CancelPrint"), ConvertHelper.ConvertToCancelPrintModel(vm));
        }

        public static PageData<PrintDocumentInfo> GetFullTextSearch(FullTexSearch sc)
        {
            // Uses the same paging shape as GetPrintDocuments but applies no department
            // restriction.
            var dataModel = Get<PageDataModel<DocumentModel>>(ConfigUtils.GetBusinessUrl("GetFullTextSearch"), ConvertHelper.ConvertToFullTextSearchPageParamModel(sc));
            PageData<PrintDocumentInfo> pageDataInfo = new PageData<PrintDocumentInfo>();
            List<PrintDocumentInfo> rows = new List<PrintDocumentInfo>();
            if (dataModel != null)
            {
                pageDataInfo.total = dataModel.TotalCount;
                if (dataModel.Data.Count > 0)
                {
                    rows.AddRange(dataModel.Data.Select(ConvertHelper.ConvertToPrintDocumentInfo));
                }
            }

            pageDataInfo.rows = rows;
            return pageDataInfo;
        }

		//获取预览文件的图片集合
		public static string GetPreviewDoc(string docmentNo, string docFilePath, int fileServiceId, string keyword, string guid, int beginnum, int endnum, float portions, out int pageCount)
        {
            // pageCount stays 0 if the file can't be fetched or if an exception occurs before the
            // count.
            pageCount = 0;
            try
            {
                string filePath;
                // GetFile reports success and hands back the local path through its out parameter;
                // when it returns false the method returns an empty string.
                if (DocHelper.GetFile(docmentNo, docFilePath, fileServiceId, guid, "Preview", out filePath))
                {
                    var convFile = new FileInfo(filePath);
                    // ".PDF" lower-cases to ".pdf" and is counted as a PDF, while ".db" is
                    // compared exactly as written. Every other extension is counted as XPS.
                    if (convFile.Extension.ToLower() == ".pdf" || convFile.Extension == ".db")
                    {
                        pageCount = DocHelper.GetPageCount(filePath);
                    }
                    else
                    {
                        pageCount = DocHelper.GetXpsPageCount(filePath);
                    }
                    // A keyword or a guid selects the highlighting conversion. beginnum, endnum
                    // and portions pass through unchanged to whichever converter is used.
                    if (!string.IsNullOrEmpty(keyword) || !string.IsNullOrEmpty(guid))
                    {
                        return DocHelper.ConvertPdforXPSHIGHTLIGHTToImg(docmentNo, convFile, keyword, guid, beginnum, endnum, portions);
                    }
                    else
                    {
                        return DocHelper.ConvertPDFOrXPSToImg(docmentNo, convFile, beginnum, endnum, portions);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged only at Debug level, and the caller gets an empty string.
                CSR.Logs.LogUtils.Debug("转换文件出错", ex);
            }
            return string.Empty;
        }
    }
}
