/*
 * Web API access to print job records: paged queries, full-text search, cancelling a job and
 * resolving a user id from an account. The query actions validate their paged parameter models
 * with ModelState before calling DocumentBll. The account lookup reuses DocumentPageParamModel,
 * reads only its UserAccount, and goes to CardMachineBll.
 */
using CSR.Web.Mvc;
using GalbeNex.Business.Bll;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;

namespace GalbeNex.Business.Controllers.WebApi
{
    [Auth(ServiceType.WebApiService)]
    public class DocumentController : EncryptController
    {
        /// <summary>
        /// 查询记录
        /// </summary>
        [HttpPost]
        public ActionResult GetPageList()
        {
            DocumentPageParamModel param = GetData<DocumentPageParamModel>();
            if (param != null)//参数校验
            {
                if (ModelState.IsValid<DocumentPageParamModel>(param))
                {
                    // The page from DocumentBll is returned as is; paging values come from the
                    // validated parameter model.
                    PageDataModel<DocumentModel> list = DocumentBll.Instance.GetPageList(param);
                    return OK(list);
                }
            }

            return Error();
        }

        /// <summary>
        /// 根据账号获取用户ID
        /// </summary>
        [HttpPost]
        public ActionResult GetUserIDByUserAccount()
        {
            DocumentPageParamModel param = GetData<DocumentPageParamModel>();
            if (param != null)//参数校验
            {
                if (ModelState.IsValid<DocumentPageParamModel>(param))
                {
                    string message = string.Empty;
                    // The lookup returns the id as a string plus a message through its out
                    // parameter, and both are sent via OK. A lookup that finds nothing therefore
                    // still arrives as OK, carrying the message.
                    string result = CardMachineBll.Instance.GetUserIDByUserAccount(param.UserAccount, out message);
                    return OK(result, message);
                }
            }

            return Error();
        }

        /// <summary>
        /// 取消打印
        /// </summary>
        [HttpPost]
        public ActionResult CancelPrint()
        {
            CancelPrintModel model = GetData<CancelPrintModel>();
            if (model != null)
            {
                // Only the null check guards this call; the model is not run through ModelState.
                // Its Id goes to CancelPrint with a fixed 0 as the second argument, and the bool
                // goes out via OK even when false.
                bool result = DocumentBll.Instance.CancelPrint(model.Id, 0);
                return OK(result);
            }
            return Error();
        }

        /// <summary>
        /// 全文搜索
        /// </summary>
        [License]
        [HttpPost]
        public ActionResult GetFullTextSearch()
        {
            FullTextSearchPageParamModel param = GetData<FullTextSearchPageParamModel>();
            if (param != null)//参数校验
            {
                if (ModelState.IsValid<FullTextSearchPageParamModel>(param))
                {
                    // Uses its own parameter model but returns the same paged DocumentModel shape
                    // as GetPageList.
                    PageDataModel<DocumentModel> list = DocumentBll.Instance.GetFullTextSearch(param);
                    return OK(list);
                }
            }
            return Error();
        }

    }
}
