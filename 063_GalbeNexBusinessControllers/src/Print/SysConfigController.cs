/*
 * Returns the routine configuration from SysConfigBll to a print service, answering Error when
 * that configuration is null.
 */
using GalbeNex.Business.Bll;
using GalbeNex.Business.Enums;
using CSR.Web.Mvc;

namespace GalbeNex.Business.Controllers.Print
{
    [Auth(ServiceType.PrintService)]
    public class SysConfigController : EncryptController
    {
        /// <summary>
        /// 取得机器人常规配置
        /// </summary>
        [HttpPost]
        public ActionResult GetRoutine()
        {
            var result = SysConfigBll.Instance.GetRoutine();
            if (result != null) return OK(result);
            return Error();
        }
    }
}
