/*
 * Reads and updates the IP limits of a print service. Both actions check their input first and
 * then forward it to PrintServiceIpLimitBll.Instance.
 */
using GalbeNex.Business.Bll;
using GalbeNex.Business.DTO;
using CSR.Web.Mvc;
using GalbeNex.Business.Enums;

namespace GalbeNex.Business.Controllers.Web
{
    /// <summary>
    /// 打印服务ip限制控制器
    /// </summary>
    [Auth(ServiceType.Web)]
    public class PrintServiceIpLimitController : EncryptController
    {
        /// <summary>
        /// 获取打印服务ip限制
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetList()
        {
            var id = this.GetData<int>();
            // The posted int is the id passed to GetList; 0 or below returns Error without calling
            // the BLL.
            if (id > 0)
            {
                var data = PrintServiceIpLimitBll.Instance.GetList(id);
                return OK(data);
            }

            return Error();
        }

        /// <summary>
        /// 更新打印服务IP限制
        /// </summary>
        /// <returns></returns>
        [License]
        [HttpPost]
        public ActionResult Update()
        {
            var param = this.GetData<PrintServiceIpLimitUpdateModel>();
            // Update carries the License attribute; its model must be non-null and valid before
            // the BLL is called.
            if (param != null && ModelState.IsValid(param))
            {
                var data = PrintServiceIpLimitBll.Instance.Update(param);
                return OK(data);
            }

            return Error();
        }
    }
}
