/*
 * Handles print-monitor email settings through two POST actions that both call the
 * PrintMonitorEmailBll singleton: Get looks up entries for an integer business type, and Add
 * stores a new entry from the request model. Each action answers Error() when the input is missing
 * or invalid or the business layer reports failure.
 */
using CSR.Web.Mvc;
using GalbeNex.Business.Bll;
using GalbeNex.Business.Common;
using GalbeNex.Business.Enums;

namespace GalbeNex.Business.Controllers.Web
{
    /// <summary>
    /// 打印打印监视发送邮箱设置
    /// </summary>
    [Auth(ServiceType.Web)]
    public class PrintMonitorEmailController : EncryptController
    {
        /// <summary>
        /// 根据业务类型查询收件邮箱
        /// </summary>
        [HttpPost]
        public ActionResult Get()
        {
            int businessType = GetData<int>();
            // Zero or negative business types get Error without a lookup.
            if (businessType > 0)
            {
                var list = PrintMonitorEmailBll.Instance.Get(businessType);
                // Only a null result fails, so an empty list still returns OK.
                if (list != null)
                {
                    return OK(list);
                }
            }

            return Error();
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <returns></returns>
        [License, HttpPost]
        public ActionResult Add()
        {
            var data = GetData<DTO.PrintMonitorEmailAddModel>();
            if (data != null)
            {
                int id = PrintMonitorEmailBll.Instance.Add(data);

                // Add counts as successful only when it returns a positive id.
                if (id > 0)
                {
                    return OK();
                }
            }
            return Error();
        }
    }
}
