/*
 * Web endpoints for print documents: each action takes its parameter object from GetData, checks
 * it, hands it to the DocumentBll singleton and wraps the result in OK, falling back to Error()
 * when the check fails. Paged listing and full-text search both need a non-null model that passes
 * ModelState.IsValid, while cancelling needs only a non-null model.
 */
using CSR.Web.Mvc;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using GalbeNex.Business.Bll;
using GalbeNex.Business.Common;

namespace GalbeNex.Business.Controllers.Web
{
    /// <summary>
    /// 打印文件
    /// </summary>
    [Auth(ServiceType.Web)]
    public class DocumentController : EncryptController
    {
        /// <summary>
        /// 分页查询打印文件
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetPageList()
        {
            var param = GetData<DocumentPageParamModel>();

            if (param != null && ModelState.IsValid(param))
            {
                var page = DocumentBll.Instance.GetPageList(param);

                return OK(page);
            }

            return Error();
        }

        /// <summary>
        /// 取消打印
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult CancelPrint()
        {
            var param = GetData<CancelPrintModel>();

            if (param != null)
            {
                // Only Id and OperationUserId are passed on, and the model is not put through
                // ModelState.IsValid here, so a non-null body whose Id is left at 0 still reaches
                // CancelPrint.
                bool result = DocumentBll.Instance.CancelPrint(param.Id, param.OperationUserId);

                return OK(result);
            }

            return Error();
        }


        /// <summary>
        /// 全文搜索
        /// </summary>
        /// <returns></returns>
        [License, HttpPost]
        public ActionResult GetFullTextSearch()
        {
            // Only this action of the three also carries the License attribute; its input guard is
            // the same as GetPageList's.
            var param = GetData<FullTextSearchPageParamModel>();

            if (param != null && ModelState.IsValid(param))
            {
                var page = DocumentBll.Instance.GetFullTextSearch(param);

                return OK(page);
            }

            return Error();
        }
    }
}
