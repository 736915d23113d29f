/*
 * Exposes report queries and per-user report settings for users, departments and printers. Every
 * action reads one parameter and passes it straight to ReportDataBll.Instance, with no null or
 * ModelState check in this controller, and returns the result inside OK. None of these actions
 * carries an HttpPost attribute. Search parameter types are shared: the user, department and
 * printer search params each feed a page-data action, a document-detail action and a report-data
 * action.
 */
using GalbeNex.Business.Bll;
using GalbeNex.Business.DTO;
using CSR.Web.Mvc;
using GalbeNex.Business.Enums;

namespace GalbeNex.Business.Controllers.Web
{
    /// <summary>
    /// 获取用户页面趋势报告数据
    /// </summary>
    [Auth(ServiceType.Web)]
    public class ReportDataController : EncryptController
    {
        /// <summary>
        /// 获取用户页面趋势报告数据
        /// </summary>
        /// <returns>用户页面趋势报告数据</returns>
        public ActionResult GetUserCountReportPageData()
        {
            var param = this.GetData<UserCountReportSearchParam>();
            // The parameter goes to the BLL unchecked, so a null param is handled, or not, by the
            // BLL.
            var result = ReportDataBll.Instance.GetUserCountReportPageData(param);
            return OK(result);
        }

        /// <summary>
        /// 获取图纸趋势报告数据
        /// </summary>
        /// <returns>图纸趋势报告数据</returns>
        public ActionResult GetPaperCountReportData()
        {
            var param = this.GetData<PaperReportSearchParam>();
            // Paper reports have their own search type, PaperReportSearchParam, which no other
            // action here uses.
            var result = ReportDataBll.Instance.GetPaperCountReportData(param);
            return OK(result);
        }

        /// <summary>
        /// 获取用户图标报告数据
        /// </summary>
        /// <returns>用户图标数据</returns>
        public ActionResult GetUserReportChartData()
        {
            var param = this.GetData<UserCountReportChartSeatchParam>();
            // The chart actions take their own ChartSeatch parameter types, separate from the
            // page-data search params of the same subject.
            var result = ReportDataBll.Instance.GetUserReportChartData(param);
            return OK(result);
        }

        /// <summary>
        /// 获取部门页面趋势报告数据
        /// </summary>
        /// <returns>部门页面趋势报告数据</returns>
        public ActionResult GetDepartmentReportPageData()
        {
            var param = this.GetData<DepartmentReportSearchParam>();
            // DepartmentReportSearchParam is also read by GetDepartmentDocumentPageData and
            // GetDepartmentReportDatas, so a change to its fields affects all three.
            var result = ReportDataBll.Instance.GetDepartmentReportPageData(param);
            return OK(result);
        }

        /// <summary>
        /// 获取部门图标报告数据
        /// </summary>
        /// <returns>用户图标数据</returns>
        public ActionResult GetDepartReportChartData()
        {
            var param = this.GetData<DepartmentReportChartSeatchParam>();
            // Takes a department chart parameter and returns the department chart data.
            var result = ReportDataBll.Instance.GetDepartReportChartData(param);
            return OK(result);
        }

        /// <summary>
        /// 获取打印机页面趋势报告数据
        /// </summary>
        /// <returns>打印机页面趋势报告数据</returns>
        public ActionResult GetPrinterReportPageData()
        {
            var param = this.GetData<PrinterCountReportSearchParam>();
            // PrinterCountReportSearchParam is shared with GetPrinterDocumentPageData and
            // GetPrinterReportDatas.
            var result = ReportDataBll.Instance.GetPrinterReportPageData(param);
            return OK(result);
        }

        /// <summary>
        /// 获取打印机图标报告数据
        /// </summary>
        /// <returns>打印机图标数据</returns>
        public ActionResult GetPrinterReportChartData()
        {
            var param = this.GetData<PrinterCountReportChartSeatchParam>();
            var result = ReportDataBll.Instance.GetPrinterReportChartData(param);
            return OK(result);
        }

        /// <summary>
        /// 获取部门月环比报告
        /// </summary>
        /// <returns></returns>
        public ActionResult GetDepartmentMonthRatio()
        {
            var param = this.GetData<DepartmentMonthRatioSearchModel>();
            // The three month-ratio actions each take their own search model type.
            var result = ReportDataBll.Instance.GetDepartmentMonthRatio(param);
            return OK(result);
        }

        /// <summary>
        /// 获取用户月环比报告
        /// </summary>
        /// <returns></returns>
        public ActionResult GetUserMonthRatio()
        {
            var param = this.GetData<UserMonthRatioSearchModel>();
            var result = ReportDataBll.Instance.GetUserMonthRatio(param);
            return OK(result);
        }

        /// <summary>
        /// 获取打印机月环比报告
        /// </summary>
        /// <returns></returns>
        public ActionResult GetPrinterMonthRatio()
        {
            var param = this.GetData<PrinterMonthRatioSearchModel>();
            var result = ReportDataBll.Instance.GetPrinterMonthRatio(param);
            return OK(result);
        }

        /// <summary>
        /// 获取用户报告设置信息
        /// </summary>
        /// <returns></returns>
        public ActionResult GetUserReportSetData()
        {
            // Reads a bare int report type rather than a model. There is no range check, so 0 or a
            // negative value reaches the BLL as is.
            int reportType = this.GetData<int>();
            var result = ReportDataBll.Instance.GetUserReportSetData(reportType);  
            return OK(result);
        }

        /// <summary>
        /// 添加用户报告设置信息
        /// </summary>
        /// <returns></returns>
        public ActionResult AddUserReportSetData()
        {
            var param = this.GetData<UserReportSetModel>();
            // UserReportSetModel is the parameter for add, update and delete of report settings
            // alike.
            var result = ReportDataBll.Instance.AddUserReportSetData(param);
            return OK(result);
        }

        /// <summary>
        /// 更新用户报告设置信息
        /// </summary>
        /// <returns></returns>
        public ActionResult UpdateUserReportSetData()
        {
            var param = this.GetData<UserReportSetModel>();
            // Update uses the same model type as Add, so the distinction between adding and
            // updating rests on which BLL method is called.
            var result = ReportDataBll.Instance.UpdateUserReportSetData(param);
            return OK(result);
        }

        /// <summary>
        /// 获取部门报告详细
        /// </summary>
        /// <returns></returns>
        public ActionResult GetDepartmentDocumentPageData()
        {
            var param = this.GetData<DepartmentReportSearchParam>();
            // The action name says DocumentPageData, but the BLL method called is
            // GetPageListDepartment.
            var result = ReportDataBll.Instance.GetPageListDepartment(param);
            return OK(result);
        }

        /// <summary>
        /// 获取用户报告详细
        /// </summary>
        /// <returns></returns>
        public ActionResult GetUserDocumentPageData()
        {
            var param = this.GetData<UserCountReportSearchParam>();
            // Calls GetPageListUser with the same UserCountReportSearchParam that
            // GetUserCountReportPageData uses.
            var result = ReportDataBll.Instance.GetPageListUser(param);
            return OK(result);
        }

        /// <summary>
        /// 获取打印机报告详细
        /// </summary>
        /// <returns></returns>
        public ActionResult GetPrinterDocumentPageData()
        {
            var param = this.GetData<PrinterCountReportSearchParam>();
            // Calls GetPageListPrinter with the printer search parameter.
            var result = ReportDataBll.Instance.GetPageListPrinter(param);
            return OK(result);
        }

        /// <summary>
        /// 删除用户设置报表
        /// </summary>
        /// <returns></returns>
        public ActionResult DeleteUserReportSet()
        {
            var param = this.GetData<UserReportSetModel>();
            // Delete receives the full settings model, not just an id.
            var result = ReportDataBll.Instance.DeleteUserReportSet(param);
            return OK(result);
        }

        /// <summary>
        /// 获取用户报告
        /// </summary>
        /// <returns>用户报告</returns>
        public ActionResult GetUserReportDatas()
        {
            var param = this.GetData<UserCountReportSearchParam>();
            // Returns the user report data for the same search type used by the user page-data
            // action.
            var result = ReportDataBll.Instance.GetUserReportDatas(param);
            return OK(result);
        }

        /// <summary>
        /// 获取部门报告
        /// </summary>
        /// <returns>用户报告</returns>
        public ActionResult GetDepartmentReportDatas()
        {
            var param = this.GetData<DepartmentReportSearchParam>();
            // Returns the department report data for the shared department search param.
            var result = ReportDataBll.Instance.GetDepartmentReportDatas(param);
            return OK(result);
        }

        /// <summary>
        /// 获取打印机报告
        /// </summary>
        /// <returns>用户报告</returns>
        public ActionResult GetPrinterReportDatas()
        {
            var param = this.GetData<PrinterCountReportSearchParam>();
            // Returns the printer report data for the shared printer search param.
            var result = ReportDataBll.Instance.GetPrinterReportDatas(param);
            return OK(result);
        }
    }
}
