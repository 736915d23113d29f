/*
 * Endpoints for the printer-monitor quantity settings and the recipient mailboxes for a business
 * type, both backed by PrintMonitorConfigBll.
 */
using CSR.Web.Mvc;
using GalbeNex.Business.Bll;
using GalbeNex.Business.Common;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;

namespace GalbeNex.Business.Controllers.Web
{
    /// <summary>
    /// 打印机监视数量配置
    /// </summary>
    [Auth(ServiceType.Web)]
    public class PrintMonitorConfigController : EncryptController
    {
        /// <summary>
        /// 添加
        /// </summary>
        [License, HttpPost]
        public ActionResult Add()
        {
            var data = GetData<PrintMonitorConfigOrEmailAddDataModel>();

            // Only a null body is rejected; the model is not put through ModelState.IsValid.
            if (data != null)
            {
                bool result = PrintMonitorConfigBll.Instance.Add(data);

                return OK(result);
            }

            return Error();
        }

        /// <summary>
        /// 根据业务类型查询收件邮箱
        /// </summary>
        [HttpPost]
        public ActionResult Get()
        {
            int businessType = GetData<int>();
            // businessType must be positive, and a null list from GetList is answered with the
            // same Error() as a bad type.
            if (businessType > 0)
            {
                var list = PrintMonitorConfigBll.Instance.GetList(businessType);
                if (list != null)
                {
                    return OK(list);
                }
            }

            return Error();
        }
    }
}
