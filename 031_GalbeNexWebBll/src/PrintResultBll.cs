/*
 * Fetches paged print results and paged mail-sending print reports from the business service and
 * maps each DTO page into a view-model page with AutoMapper. The constructor registers the
 * DTO-to-view-model maps and a DateTime-to-string conversion. These maps must exist before MapTo
 * runs, and they are registered when the static Instance is built. Request parameters are
 * converted to service DTOs by ConvertHelper before the call.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using GalbeNex.Business.DTO;
using GalbeNex.Web.Common;
using GalbeNex.Web.ViewModels;

namespace GalbeNex.Web.Bll
{
    public class PrintResultBll:BaseBll
    {
        /// <summary>
        /// 构造
        /// </summary>
        public PrintResultBll()
        {
            // Registers the maps that MapTo uses below; a type pair with no map here cannot be
            // mapped by MapTo.
            AutoMapperMapper.CreateMapper<PrintResultInfo, PrintResultDto>();
            AutoMapperMapper.CreateMapper<PrintResultSendMailInfo, PrintResultSendMailDto>();
            AutoMapperMapper.CreateMapperDateTimeToString();
        }

        /// <summary>
        /// This static field is initialised through the constructor, which registers the mappings.
        /// </summary>
        public static readonly PrintResultBll Instance = new PrintResultBll();
        /// <summary>
        /// 获取 分页基本打印资料
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public PageData<PrintResultInfo> GetPrintResultPageList(PrintResultPageParam param)
        {
            var pageList = Get<PageDataModel<PrintResultDto>>(ConfigUtils.GetBusinessUrl("GetPrintResultPageList"), ConvertHelper.ConvertToPrintResultPageparamDto(param)); 
            // A null service response gives null here, so callers must check for it; the paged
            // methods in OperationManagerBll return an empty page instead.
            if (pageList == null)
                return null;
            PageData<PrintResultInfo> pageData = new PageData<PrintResultInfo>();
            var pageListModel = new List<PrintResultInfo>();
            pageData.total = pageList.TotalCount;
            if (pageList.Data.Count > 0)
            {
                pageListModel.AddRange(pageList.Data.Select(AutoMapperMapper.MapTo<PrintResultInfo>));
            }
            // Rows are always replaced by a new list, which is empty when the service returned no
            // data.
            pageData.rows = pageListModel;
            return pageData;
        }

        /// <summary>
        /// 获取 邮件发送打印报告
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public PageData<PrintResultSendMailInfo> GetPrintResultSendMailPageList(PrintResultSendMailPageParam param)
        {

            var pageList = Get<PageDataModel<PrintResultSendMailDto>>(ConfigUtils.GetBusinessUrl("GetPrintResultSendMailPageList"), ConvertHelper.ConvertToPrintResultSendMailPageparamDto(param));
            if (pageList == null)
                return null;
            PageData<PrintResultSendMailInfo> pageData = new PageData<PrintResultSendMailInfo>();
            var pageListModel = new List<PrintResultSendMailInfo>();
            pageData.total = pageList.TotalCount;
            if (pageList.Data.Count > 0)
            {
                pageListModel.AddRange(pageList.Data.Select(AutoMapperMapper.MapTo<PrintResultSendMailInfo>));
            }
            pageData.rows = pageListModel;
            return pageData;
        }
    }
}
