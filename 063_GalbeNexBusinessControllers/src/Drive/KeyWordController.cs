/*
 * Gives the Drive client a user's keyword entries and that user's keyword strategy. Both actions
 * read a user id from the body and return the KeyWordBll result through OK.
 */
using CSR.Web.Mvc;
using GalbeNex.Business.Bll;
using GalbeNex.Business.Common;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using System.Collections.Generic;

namespace GalbeNex.Business.Controllers.Drive
{
    /// <summary>
    /// 关键字控制器
    /// </summary>
    [Auth(ServiceType.Drive)]
    public class KeyWordController : EncryptController
    {
        /// <summary>
        /// 获取指定用户的关键词信息
        /// 地址：{servicePath}/BClientDrive/KeyWord/GetUserKeyWord
        /// 方式：POST
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetUserKeyWord()
        {
            // The user id is not range-checked, so zero or negative values reach the Bll. Any
            // result, an empty list included, is returned as is.
            int userId = GetData<int>();
            List<KeywordInfoDto> result = KeyWordBll.Instance.GetKeywordInfoModels(userId);
            return OK(result);
        }

        /// <summary>
        /// 获取指定用户的关键词策略信息
        /// 地址：{servicePath}/BClientDrive/KeyWord/GetUserKeyWordStrategy
        /// 方式：POST
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetUserKeyWordStrategy()
        {
            // Uses the same unchecked user id as GetUserKeyWord. The strategy's result type is
            // decided by KeyWordBll.
            int userId = GetData<int>();
            var result = KeyWordBll.Instance.GetUserKeyWordStrategy(userId);
            return OK(result);
        }
    }
}
