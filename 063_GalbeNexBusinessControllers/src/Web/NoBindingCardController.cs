/*
 * Endpoints for card numbers with no registered binding: one lists them through NoBindingCardBll,
 * and the other calls DeleteAll with an integer taken from GetData.
 */
using CSR.Web.Mvc;
using GalbeNex.Business.Bll;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;

namespace GalbeNex.Business.Controllers.Web
{
    /// <summary>
    /// 未登记卡号
    /// </summary>
    [Auth(ServiceType.Web)]
    public class NoBindingCardController : EncryptController
    {
        /// <summary>
        /// 获取
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetList()
        {
            var list = NoBindingCardBll.Instance.GetList();
            return OK(list);
        }

        /// <summary>
        /// 删除所有
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult DeleteAll()
        {
            // The integer goes to DeleteAll unchecked, so 0 or negative values reach it too; how
            // the value limits the delete is decided inside NoBindingCardBll.
            int maxnumber = GetData<int>();
            var result = NoBindingCardBll.Instance.DeleteAll(maxnumber);

            return OK(result);
        }
    }
}
