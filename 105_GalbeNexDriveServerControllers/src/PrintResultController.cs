/*
 * Hands a decrypted PrintResultDto, as deserialized, to UserBll.Instance.SubmitPrintResult and
 * replies OK. If that call throws, OnException sends an EXCEPTION envelope instead.
 */
using CSR.Common;
using GalbeNex.Business.DTO;
using GalbeNex.DriveServer.Bll;
using System.Web;
using System.Web.Mvc;

namespace GalbeNex.DriveServer.Controllers
{
    /// <summary>
    /// 驱动/客户端接口
    /// </summary>
    public class PrintResultController : EncryptController
    {
        #region 提交客户端打印记录

        /// <summary>
        /// 提交客户端打印记录
        /// </summary>
        /// <returns></returns>
        public ActionResult SubmitPrintResult()
        {
            PrintResultDto model = GetData<PrintResultDto>();
            UserBll.Instance.SubmitPrintResult(model);
            return OK();
        }

        #endregion

    }
}
