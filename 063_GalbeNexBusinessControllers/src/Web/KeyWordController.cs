/*
 * Web endpoints for keyword configuration and per-department keyword strategies, each a thin
 * pass-through from GetData to KeyWordBll. No action here checks its input before the business
 * call. Add, delete and the strategy add and update turn the call's boolean into OK(true) or
 * OK(false) and never return Error(); only the paged query turns a null result into Error().
 */
using CSR.Web.Mvc;
using GalbeNex.Business.Bll;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;

namespace GalbeNex.Business.Controllers.Web
{
    /// <summary>
    /// 关键字配置
    /// </summary>
    [Auth(ServiceType.Web)]
    public class KeyWordController : EncryptController
    {
        /// <summary>
        /// 获取关键字配置分页数据
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetKeywordInfoPageList()
        {
            var obj = GetData<KeywordInfoPageparamDto>();
            var result = KeyWordBll.Instance.GetKeywordInfoPageList(obj);
            // Only a null page counts as failure; a non-null page with no rows still comes back
            // through OK.
            if (result != null)
            {
                return OK(result);
            }
            return Error();
        }

        /// <summary>
        /// 添加关键字配置
        /// </summary>
        /// <returns></returns>
        [HttpPost, License]
        public ActionResult AddKeywordInfo()
        {
            var obj = GetData<KeywordInfoDto>();
            // The boolean from AddKeywordInfo is mirrored into OK(true) or OK(false), so a failed
            // insert is still an OK response that carries false.
            if (KeyWordBll.Instance.AddKeywordInfo(obj))
            {
                return OK(true);
            }
            return OK(false);
        }

        /// <summary>
        /// 删除关键字配置
        /// </summary>
        /// <returns></returns>
        public ActionResult DeleteKeywordInfo()
        {
            // The DeleteModel from GetData goes to DeleteKeywordInfo with no check, and a false
            // result is answered as OK(false).
            var obj = GetData<DeleteModel>();
            if (KeyWordBll.Instance.DeleteKeywordInfo(obj))
            {
                return OK(true);
            }
            return OK(false);
        }

        /// <summary>
        /// 添加关键字策略
        /// </summary>
        /// <returns></returns>
        [HttpPost, License]
        public ActionResult AddKeywordStrategy()
        {
            var obj = GetData<KeywordStrategyDto>();
            if (KeyWordBll.Instance.AddKeywordStrategy(obj))
            {
                return OK(true);
            }
            return OK(false);
        }

        /// <summary>
        /// 修改关键字策略
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult UpdateKeywordStrategy()
        {
            // Uses the same KeywordStrategyDto shape as AddKeywordStrategy but calls
            // UpdateKeywordStrategy, and this action carries no License attribute.
            var obj = GetData<KeywordStrategyDto>();
            if (KeyWordBll.Instance.UpdateKeywordStrategy(obj))
            {
                return OK(true);
            }
            return OK(false);
        }

        /// <summary>
        /// 根据部门获取关键字
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetKeywordStrategyByDepId()
        {
            // Any integer, including 0 or a negative value, is passed on as the department id.
            int depId = GetData<int>();
            var result = KeyWordBll.Instance.GetKeywordStrategyByDepId(depId);
            return OK(result);
        }
    }
}
