/*
 * Exposes user balance operations: reading one user's balance, recharging it singly or by
 * department, and paging through recharge records and balance change logs. Each action reads a
 * typed payload and checks it for null and model validity, or for a positive id. It then delegates
 * to the UserMoneyBll or UserMoneyLogBll singleton. The two recharge actions carry License and
 * return the business result under OK whatever it is. The paged queries also turn a null result
 * into Error.
 */
using GalbeNex.Business.Bll;
using GalbeNex.Business.DTO;
using CSR.Web.Mvc;
using GalbeNex.Business.Enums;
using GalbeNex.Business.Common;

namespace GalbeNex.Business.Controllers.Web
{
    [Auth(ServiceType.Web)]
    public class UserMoneyController : EncryptController
    {
        /// <summary>
        /// 获取用户余额信息
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult Get()
        {
            var id = GetData<int>();
            // Only positive ids are looked up. Unlike UserController.Get, a null balance is still
            // returned under OK.
            if (id > 0)
            {
                var result = UserMoneyBll.Instance.Get(id);
                return OK(result);
            }
            return Error();
        }

        /// <summary>
        /// 更新用户余额-- 余额充值
        /// </summary>
        /// <returns></returns>
        [License]
        [HttpPost]
        public ActionResult Update()
        {
            var data = GetData<UserMoneyUpdateModel>();
            // Validation runs only once the payload is non-null. A valid recharge returns the
            // update result unchanged, and BatchUpdate below does the same.
            if (data != null && ModelState.IsValid<UserMoneyUpdateModel>(data))
            {
                var result = UserMoneyBll.Instance.Update(data);
                return OK(result);
            }
            return Error();
        }

        /// <summary>
        /// 批量更新用户余额 ---- 余额按部门批量充值
        /// </summary>
        /// <returns></returns>
        [License]
        [HttpPost]
        public ActionResult BatchUpdate()
        {
            var data = GetData<BatchUserMoneyUpdateModel>();
            if (data != null && ModelState.IsValid<BatchUserMoneyUpdateModel>(data))
            {
                var result = UserMoneyBll.Instance.BatchUpdate(data);
                return OK(result);
            }
            return Error();
        }

        /// <summary>
        /// 余额分页查询-- 余额充值明细--充值记录
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetPageList()
        {
            // The recharge-record query uses UserPageDataParamModel, the same parameter model as
            // the user page query.
            var data = GetData<UserPageDataParamModel>();
            if (data != null && ModelState.IsValid<UserPageDataParamModel>(data))
            {
                var result = UserMoneyBll.Instance.GetPageList(data);
                if (result != null)
                {
                    return OK(result);
                }
            }

            return Error();
        }

        #region 余额变动记录--消费模块

        /// <summary>
        /// 余额变动记录分页查询--消费模块
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetMoneyLogPageList()
        {
            var data = GetData<UserMoneyLogPageParamModel>();
            if (data != null && ModelState.IsValid<UserMoneyLogPageParamModel>(data))
            {
                // Change logs come from UserMoneyLogBll rather than UserMoneyBll, with their own
                // parameter model.
                var result = UserMoneyLogBll.Instance.GetPageList(data);
                if (result != null)
                {
                    return OK(result);
                }
            }

            return Error();
        }

        #endregion
    }
}
