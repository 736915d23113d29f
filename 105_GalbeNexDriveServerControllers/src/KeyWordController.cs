/*
 * Keyword lookups over the encrypted client channel. Each action decrypts a single int id from the
 * "data" field and passes it to UserBll.Instance. It returns the result under OK, or Error when
 * the id is absent, zero or negative.
 */
using Galbenex.DriveServer.ViewModels;
using GalbeNex.DriveServer.Bll;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

namespace GalbeNex.DriveServer.Controllers
{
    public class KeyWordController : EncryptController
    {
        /// <summary>
        /// 根据规则类型，获取触发项
        /// </summary>
        public ActionResult GetKeywordInfoModels()
        {
            int ruleId = GetData<int>();

            if (ruleId > 0)
            {
                // A null list from the business layer is still returned under OK; only the id is
                // checked.
                List<KeywordInfoViewModel> list = UserBll.Instance.GetKeywordInfoModels(ruleId);
                return OK(list);
            }
            else
            {
                return Error();
            }
        }

        /// <summary>
        ///  根据id，获用户词库详情
        /// </summary>
        public ActionResult GetUserKeyWordStrategy()
        {
            int id = GetData<int>();

            if (id > 0)
            {
                KeywordStrategyViewModel model = UserBll.Instance.GetUserKeyWordStrategy(id);
                return OK(model);
            }
            else
            {
                return Error();
            }
        }
    }
}
