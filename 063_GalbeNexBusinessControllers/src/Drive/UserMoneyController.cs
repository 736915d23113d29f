/*
 * Returns a user's money balance. A user id read from the payload must be positive, in which case
 * UserMoneyBll's value for it is wrapped in OK; any other id yields a bare Error response.
 */
using CSR.Web.Mvc;
using GalbeNex.Business.Bll;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;

namespace GalbeNex.Business.Controllers.Drive
{
    /// <summary>
    /// 用户余额控制器
    /// </summary>
    [Auth(ServiceType.Drive)]
    public class UserMoneyController : EncryptController
    {
        /// <summary>
        /// 获取余额
        /// </summary>
        /// <returns>
        ///   余额
        /// </returns>
        [HttpPost]
        public ActionResult Get()
        {
            int userId = GetData<int>();
            if (userId > 0)
            {
                var amount = UserMoneyBll.Instance.Get(userId);
                return OK(amount);
            }
            return Error();
        }
    }
}
