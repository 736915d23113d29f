/*
 * Rebuilds daily and monthly report data for users, departments and printers by calling each
 * report class in a fixed order. For a day, detail reports are updated for all three kinds before
 * any totals. For a month, reports, then totals, then ratios are each run for all three kinds, and
 * the printer use ratio is updated last.
 */
using System;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq.Expressions;
using CSR.Common;
using CSR.Entity;
using CSR.Logs;
using CSR.Linq;
using GalbeNex.Business.Common;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.Enums;
using GalbeNex.Business.Models;

namespace GalbeNex.Business.Dal
{
    public class ReportDal : BaseDal
    {
        public static readonly ReportDal Instance = new ReportDal();
        /// <summary>
        /// The private constructor leaves Instance as the only object of this class.
        /// </summary>
        private ReportDal()
        {
        }

        public void UpdateDay(DateTime date)
        {
            UserReportDal.Instance.UpdateDayReport(date);
            DepartmentReportDal.Instance.UpdateDayReport(date);
            PrinterReportDal.Instance.UpdateDayReport(date);
            UserReportDal.Instance.UpdateDayTotal(date);
            DepartmentReportDal.Instance.UpdateDayTotal(date);
            PrinterReportDal.Instance.UpdateDayTotal(date);
        }
        /// <summary>
        /// Runs the monthly stages in order, each finishing for users, departments and printers
        /// before the next begins.
        /// </summary>
        public void UpdateMonth(DateTime date)
        {
            UserReportDal.Instance.UpdateMonthReport(date);
            DepartmentReportDal.Instance.UpdateMonthReport(date);
            PrinterReportDal.Instance.UpdateMonthReport(date);
            UserReportDal.Instance.UpdateMonthTotal(date);
            DepartmentReportDal.Instance.UpdateMonthTotal(date);
            PrinterReportDal.Instance.UpdateMonthTotal(date);
            UserReportDal.Instance.UpdateMonthRatio(date);
            DepartmentReportDal.Instance.UpdateMonthRatio(date);
            PrinterReportDal.Instance.UpdateMonthRatio(date);
            PrinterUseRatioDal.Instance.UpdateMonth(date);
        }
    }
}
