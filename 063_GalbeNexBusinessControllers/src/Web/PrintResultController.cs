/*
 * Two paged queries over print results, a general one and one for mail sending, each passing its
 * GetData parameter object to PrintResultBll with no check made here.
 */
using CSR.Web.Mvc;
using GalbeNex.Business.Bll;
using GalbeNex.Business.Common;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;

namespace GalbeNex.Business.Controllers.Web
{
    /// <summary>
    /// 打印结果
    /// 创建时间：2019-7-22 15:48:57
    /// </summary>
    [Auth(ServiceType.Web)]
    public class PrintResultController : EncryptController
    {
        /// <summary>
        /// 获取打印结果分页数据
        /// </summary>
        /// <returns></returns>
        public ActionResult GetPrintResultPageList()
        {
            var obj = GetData<PrintResultPageparamDto>();
            var result = PrintResultBll.Instance.GetPrintResultPageList(obj);
            // Only a null result is turned into Error(); a non-null page with no rows still
            // returns through OK.
            if (result != null)
            {
                return OK(result);
            }
            return Error();
        }



        /// <summary>
        /// 获取打印结果分页数据
        /// </summary>
        /// <returns></returns>
        public ActionResult GetPrintResultSendMailPageList()
        {
            var obj = GetData<PrintResultSendMailPageparamDto>();
            // Same flow as above, using the send-mail parameter type and query.
            var result = PrintResultBll.Instance.GetPrintResultSendMailPageList(obj);
            if (result != null)
            {
                return OK(result);
            }
            return Error();
        }
    }
}
