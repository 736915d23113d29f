/*
 * Serves two paged lists of print results as JSON: each action pulls its parameter object from
 * ModelState, hands it to the shared PrintResultBll.Instance, and wraps a non-null page with Json.
 */
using CSR.Web.Mvc;

using GalbeNex.Web.Bll;

using GalbeNex.Web.ViewModels;



namespace GalbeNex.Web.Controllers;

/// <summary>

/// 打印结果管理控制器

/// </summary>

[Auth]

public  class PrintResultController : BaseController

    {

        /// <summary>

        /// 获取打印结果列表

        /// </summary>

        /// <returns>打印结果列表数据</returns>

        public JsonResult GetPrintResultPageList()

        {

            PrintResultPageParam param = ModelState.Get<PrintResultPageParam>();

            // A null parameter object ends the action with null, before the business layer is
            // called.
            if (param == null)

            {

                return null;

            }



            PageData<PrintResultInfo> printResultPageList = PrintResultBll.Instance.GetPrintResultPageList(param);

            if (printResultPageList != null)

            {

                return Json(printResultPageList);

            }



            // Reached only when the business layer returns null; the caller then gets null, as
            // with a missing parameter.
            return null;

        }



        /// <summary>

        /// 获取打印结果发送邮件状态列表

        /// </summary>

        /// <returns>打印结果发送邮件状态列表数据</returns>

        public JsonResult GetPrintResultSendMailPageList()

        {

            PrintResultSendMailPageParam param = ModelState.Get<PrintResultSendMailPageParam>();

            if (param == null)

            {

                return null;

            }



            // Same flow as the print result list, with the send-mail parameter and row types.
            PageData<PrintResultSendMailInfo> printResultSendMailPageList = PrintResultBll.Instance.GetPrintResultSendMailPageList(param);

            if (printResultSendMailPageList != null)

            {

                return Json(printResultSendMailPageList);

            }



            return null;

        }

    }
