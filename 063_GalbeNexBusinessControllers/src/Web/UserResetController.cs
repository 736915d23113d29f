/*
 * Wallet setting endpoints for the web service type: License-checked batch updates of user
 * wallets, a paged wallet list, and reading or saving the department reset period. The period
 * calls go to SysConfigBll rather than UserResetBll. Saving requires only a non-null payload, and
 * reading needs no payload at all.
 */
using CSR.Web.Mvc;
using GalbeNex.Business.Bll;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;

namespace GalbeNex.Business.Controllers.Web
{
    /// <summary>
    /// 钱包设置
    /// </summary>
    [Auth(ServiceType.Web)]
    public class UserResetController : EncryptController
    {

        /// <summary>
        /// 批量设置钱包
        /// </summary>
        /// <returns>操作结果</returns>
        [HttpPost, License]
        public ActionResult BatchUpdate()
        {
            BatchUserResetUpdateModel param = GetData<BatchUserResetUpdateModel>();
            if (param != null && ModelState.IsValid(param))
            {
                // The action named BatchUpdate calls the Bll's BatchAddOrUpdate, and its boolean
                // is returned as OK data either way.
                bool result = UserResetBll.Instance.BatchAddOrUpdate(param);
                return OK(result);
            }
            return Error();
        }


        /// <summary>
        /// 获取用户钱包列表
        /// </summary>
        /// <returns>分页结果</returns>
        [HttpPost]
        public ActionResult GetPageList()
        {
            UserResetPageParamModel param = GetData<UserResetPageParamModel>();
            if (param != null && ModelState.IsValid(param))
            {
                PageDataModel<UserResetModel> result = UserResetBll.Instance.GetPageList(param);
                if (result != null)
                {
                    return OK(result);
                }
            }
            return Error();
        }

        /// <summary>
        ///  设置部门钱包重置期间
        /// </summary>
        /// <returns>操作结果</returns>
        [HttpPost]
        public ActionResult AddorUpdateDepartDepartResetPeriod()
        {
            UserReportSetModel param = GetData<UserReportSetModel>();
            // No ModelState validation runs here; any non-null deserialized settings object is
            // handed to the Bll.
            if (param != null)
            {
                bool result = SysConfigBll.Instance.AddorUpdateDepartDepartResetPeriod(param);
                return OK(result);
            }
            return Error();
        }


        /// <summary>
        /// 获取部门重置期间设置
        /// </summary>
        /// <returns>设置</returns>
        [HttpPost]
        public ActionResult GetDepartResetPeriod()
        {
            // Whatever the Bll returns, including null, is sent with OK status.
            UserReportSetModel result = SysConfigBll.Instance.GetDepartResetPeriod();
            return OK(result);
        }
    }
}
