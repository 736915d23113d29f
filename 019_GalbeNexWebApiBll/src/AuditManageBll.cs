/*
 * Serves the audit pages by fetching print documents from the business server and reshaping them.
 * GetPrintDocuments converts the page's search fields with ConvertHelper, posts them through
 * BaseBll.Get and maps each returned DocumentModel to a PrintDocumentInfo. GetPrintJob then turns
 * such a page into print jobs. GetUserIDByUserAccount sends the same converted search model as its
 * request body.
 */
using GalbeNex.Business.DTO;
using GalbeNex.WebApi.Common;
using GalbeNex.WebApi.Views;
using System.Collections.Generic;
using System.Linq;

namespace GalbeNex.WebApi.Bll
{
    /// <summary>
    /// 审核管理bll
    /// </summary>
    public class AuditManageBll : BaseBll
    {
        /// <summary>
        /// 根据条件查询文档
        /// </summary>
        /// <param name="search"></param>
        /// <returns></returns>
        public static PageData<PrintDocumentInfo> GetPrintDocuments(PrintDocumentSearchInfo search)
        {
            var pageData = Get<PageDataModel<DocumentModel>>(ConfigUtils.GetBusinessUrl("GetPrintDocument"), ConvertHelper.ConvertToDocumentPageParamModel(search));
            var dataGrid = new PageData<PrintDocumentInfo>();
            var rows = new List<PrintDocumentInfo>();
            // A null reply leaves total at its default and rows as an empty list, so callers
            // always get a non-null rows collection.
            if (pageData != null)
            {
                dataGrid.total = pageData.TotalCount;
                if (pageData.Data.Count > 0)
                {
                    rows.AddRange(pageData.Data.Select(ConvertHelper.ConvertToPrintDocumentInfo));
                }
            }
            dataGrid.rows = rows;
            return dataGrid;
        }

        /// <summary>
        /// 根据用户账号查询用户ID
        /// </summary>
        /// <param name="search"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public static string GetUserIDByUserAccount(PrintDocumentSearchInfo search, out string msg)
        {
            // msg receives the server's Msg whenever a reply arrives, even on success, and stays
            // empty when the call gets no reply at all.
            var result = Get<string>(ConfigUtils.GetBusinessUrl("GetUserIDByUserAccount"), ConvertHelper.ConvertToDocumentPageParamModel(search), out msg);
            return result;
        }

        /// <summary>
        /// 获得打印任务
        /// </summary>
        /// <param name="pData"></param>
        /// <returns></returns>
        public static List<PrintJob> GetPrintJob(PageData<PrintDocumentInfo> pData)
        {
            List<PrintJob> jobs = new List<PrintJob>();
            // rows must be non-null here; pages built by GetPrintDocuments always satisfy that.
            if (pData.rows.Count > 0)
            {
                jobs.AddRange(pData.rows.Select(ConvertHelper.ConvertToPrintJob));
            }
            return jobs;
        }
    }
}
