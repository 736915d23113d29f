/*
 * Serves the system log viewer: the list of log services, the dates available for one service, the
 * log types and a paged query. Each action creates a new SystemLogBll and wraps its result with
 * the base controller's OK, or returns Error when the service id is invalid.
 */
using GalbeNex.Web.Bll;
using GalbeNex.Web.ViewModels;
using System.Collections.Generic;
using CSR.Web.Mvc;

namespace GalbeNex.Web.Controllers
{
    /// <summary>
    /// 系統日誌
    /// </summary>
    /// <remarks>
    /// For tortalin3358 2019.06.28
    /// </remarks>
    [Auth]
    public class SystemLogController : BaseController
    {
        /// <summary>
        /// 獲取日誌服務清單
        /// </summary>
        /// <returns></returns>
        public ActionResult GetLogServiceList()
        {
            List<ValueTextViewModel> result = new SystemLogBll().GetLogServiceList();
            return OK(result);
        }
        /// <summary>
        /// 獲取日誌日期
        /// </summary>
        /// <returns></returns>
        public ActionResult GetLogDate()
        {
            var id = 0;
            // Id must parse to a positive integer; anything else returns Error without querying
            // any dates.
            if (!int.TryParse(Request["Id"], out id) || id <= 0)
            {
                return Error();
            }
            List<string> result = new SystemLogBll().GetLogDate(id);
            return OK(result);
        }
        /// <summary>
        /// 獲取日誌類型
        /// </summary>
        /// <returns></returns>
        public ActionResult GetLogType()
        {
            List<ValueTextViewModel> result = new SystemLogBll().GetLogType();
            return OK(result);
        }
        /// <summary>
        /// 獲取數據
        /// </summary>
        /// <returns></returns>
        public ActionResult GetPageList()
        {
            // When binding yields nothing, a default parameter object is used, so the query still
            // runs with that object's default values.
            var param = ModelState.Get<GetSystemLogPageListParamViewModel>() ?? new GetSystemLogPageListParamViewModel();
            if (param == null)
            {
                return Error();
            }
            PageData<SystemLogInfoViewModel> result = new SystemLogBll().GetPageList(param);
            return OK(result);
        }
    }
}
