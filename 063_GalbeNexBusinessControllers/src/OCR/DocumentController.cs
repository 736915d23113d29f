/*
 * Lets the OCR service record a new relative path for a document and fetch a document by id.
 */
using CSR.Logs;
using CSR.Web.Mvc;
using GalbeNex.Business.Bll;
using GalbeNex.Business.Common;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;

namespace GalbeNex.Business.Controllers.OCR
{
    /// <summary>
    /// 解码服务作业控制器
    /// </summary>
    [Auth(ServiceType.OCR)]
    public class DocumentController : EncryptController
    {
        /// <summary>
        /// 更新作业相对路径
        /// 地址：{servicePath}/BClientOCR/Document/UpdateDocPath
        /// 方式：POST
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult UpdateDocPath()
        {
            DocumentSdkUpdatePathModel model = GetData<DocumentSdkUpdatePathModel>();
            if (model != null && ModelState.IsValid(model))
            {
                // The second argument to UpdateDocPath is fixed to false for this caller. Null or
                // invalid models give Error(), and a valid one returns the update's boolean.
                bool result = DocumentBll.Instance.UpdateDocPath(model, false);
                return OK(result);
            }
            return Error();
        }

        /// <summary>
        /// 获取作业
        /// 地址：{servicePath}/BClientOCR/Document/GetDoc
        /// 方式：POST
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetDoc()
        {
            // The id is not range-checked, unlike the full-text Get. Zero or negative ids reach
            // DocumentBll.Get, and its result, null included, is returned through OK.
            int docId = GetData<int>();

            DocumentModel result = DocumentBll.Instance.Get(docId);
            return OK(result);
        }
    }
}
