/*
 * Lets the file backup service store a document's full-text file path and ask whether the
 * full-text search license is on.
 */
using CSR.Web.Mvc;
using GalbeNex.Business.Bll;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using System;


namespace GalbeNex.Business.Controllers.FileBackup
{
    /// <summary>
    /// 备份服务作业控制器
    /// </summary>
    [Auth(ServiceType.FileBackup)]
    public class DocumentController : EncryptController
    {
        /// <summary>
        /// 解码服务更新全文文件路径
        /// 地址：{servicePath}/BFileBackup/Document/UpdateDocumentTxtpath
        /// 方式：POST
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult UpdateDocumentTxtpath()
        {
            DocumentModel model = GetData<DocumentModel>();
            // Only a null model is rejected. No ModelState validation runs here, and the boolean
            // from UpdateDocumentTxtpath is returned as is.
            if (model != null)
            {
                bool result = DocumentBll.Instance.UpdateDocumentTxtpath(model);
                return OK(result);
            }
            return Error();
        }

        /// <summary>
        /// 解码服务获取全文检索License
        /// 地址：{servicePath}/BFileBackup/Document/GetLicenseFullTextSearchIsOpen
        /// 方式：POST
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetLicenseFullTextSearchIsOpen()
        {
            // Reads no request input. Any exception thrown by the license lookup is caught and
            // discarded, so the caller sees Error() rather than a fault.
            try
            {
                bool result = LicenseBll.Instance.IsOpen(LicenseKey.FullTextSearch);

                return OK(result);
            }
            catch (Exception)
            {
            }

            return Error();
        }
    }
}
