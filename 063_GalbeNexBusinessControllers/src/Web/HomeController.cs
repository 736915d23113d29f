/*
 * A single dashboard endpoint: the integer from GetData is passed unchecked as the day count to
 * HomeBll.Get, and its statistics are returned through OK, so zero or negative counts also reach
 * the business layer.
 */
using CSR.Web.Mvc;
using GalbeNex.Business.Bll;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;

namespace GalbeNex.Business.Controllers.Web
{
    /// <summary>
    /// 首页统计
    /// </summary>
    [Auth(ServiceType.Web)]
    public class HomeController : EncryptController
    {
        /// <summary>
        /// 获取首页统计数据
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetList()
        {
            int dayNumber = GetData<int>();

            var result= HomeBll.Instance.Get(dayNumber);
            return OK(result);
        }
    }
}
