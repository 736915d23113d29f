/*
 * Exposes print-job (document) operations to SDK clients. Each POST action reads one typed value
 * with GetData, checks it, hands it to the DocumentBll or SequenceInfoBll singleton and wraps the
 * outcome in OK. The checks are shallow: ids must be positive, strings non-empty, and models
 * non-null and accepted by ModelState.IsValid. Anything else returns Error without calling the
 * business layer. The actions keep no state of their own; only CreateDocNo looks at the caller,
 * through SessionUtils.Key.
 */
using CSR.Common;
using CSR.Logs;
using CSR.Web.Mvc;
using GalbeNex.Business.Bll;
using GalbeNex.Business.Common;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using GalbeNex.Business.Utility.Attributes;
using System.Collections.Generic;

namespace GalbeNex.Business.Controllers.PrintSdk
{
    /// <summary>
    /// Auth(ServiceType.SDK) on the class covers every action below, and GetData, OK and Error come
    /// from EncryptController.
    /// </summary>
    [Auth(ServiceType.SDK)]
    public class DocumentController : EncryptController
    {
        #region 打印SDK接口V1
        /// <summary>
        /// 生成作业编号
        /// </summary>
        /// <returns></returns>
        [HttpPost, License]
        public ActionResult CreateDocNo()
        {
            var num = SequenceInfoBll.Instance.CreateDocNo();
            // The SDK service bound to the current session key is fetched only to describe the
            // caller in the debug log; the generated number does not depend on it.
            var sdkService = SdkServiceBll.Instance.Get(SessionUtils.Key);
            // The stored PrinterBrand number is cast to the PrinterBrand enum and rendered with
            // its "zh" text, followed by the service name, the machine name and the IP in
            // parentheses.
            LogUtils.Debug($"【生成作业编号】{num}, {((PrinterBrand)sdkService.PrinterBrand).GetText("zh")}{sdkService.Name}, {sdkService.MachineName}({sdkService.IpAddress})", true);
            return OK(num);
        }

        [HttpPost]
        public ActionResult Get()
        {
            int plotterID = GetData<int>();
            // Only positive ids reach the business layer; 0 and negative values return Error.
            if (plotterID > 0)
            {
                DocumentModel doc = DocumentBll.Instance.Get(plotterID);
                // There is no null check, so a null from DocumentBll.Get is still wrapped in OK
                // rather than turned into Error.
                return OK(doc);
            }
            return Error();
        }

        [HttpPost]
        public ActionResult GetId()
        {
            string documentNo = GetData<string>();
            if (!string.IsNullOrEmpty(documentNo))
            {
                // Maps a document number to its numeric id, which is the id that Get expects.
                var plotterId = DocumentBll.Instance.GetId(documentNo);
                return OK(plotterId);
            }
            return Error();
        }

        /// <summary>
        /// 获取大列表，已分页
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetPageList()
        {
            SdkPrintJobPageParamModel data = GetData<SdkPrintJobPageParamModel>();
            // Both a non-null body and model validation are required, and the && order means
            // IsValid is never called with null.
            if (data != null && ModelState.IsValid(data))
            {
                var list = DocumentBll.Instance.GetSdkPrintJobPageList(data);
                return OK(list);
            }
            return Error();
        }

        /// <summary>
        /// 获取智能客户端打印作业列表
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetDocumentsByUserAccout()
        {
            string useraccout = GetData<string>();
            if (!string.IsNullOrEmpty(useraccout))
            {
                List<DocumentModel> list = DocumentBll.Instance.GetDocumentsByAccount(useraccout);
                return OK(list);
            }
            return Error();
        }

        /// <summary>
        /// 根据用户Id获取打印作业
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetDocumentsByUserId()
        {
            int userId = GetData<int>();
            if (userId > 0)
            {
                List<DocumentModel> list = DocumentBll.Instance.GetDocumentsByID(userId);
                return OK(list);
            }
            return Error();
        }

        /// <summary>
        /// 取消打印作业
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult Cancel()
        {
            List<int> list = GetData<List<int>>();
            if (list != null && list.Count > 0)
            {
                // The second argument is fixed at 0 here. The response echoes the requested id
                // list rather than anything CancelPrint reports, so it does not show which ids
                // were actually cancelled.
                DocumentBll.Instance.CancelPrint(list, 0);
                return OK(list);
            }
            return Error();
        }

        [HttpPost]
        public ActionResult UpdateComplete()
        {
            var model = GetData<DocumnetSdkCompleteModel>();
            if (model != null && ModelState.IsValid(model))
            {
                // This takes a dedicated completion model rather than DocumentModel, and whatever
                // UpdateComplete returns is passed back unchanged.
                var result = DocumentBll.Instance.UpdateComplete(model);
                return OK(result);
            }
            return Error();
        }

        [HttpPost]
        public ActionResult UpdateProjectInfo()
        {
            var model = GetData<DocumentModel>();
            if (model != null && ModelState.IsValid(model))
            {
                // UpdateProjectInfo and UpdatePrintJobInfo below both receive the whole
                // DocumentModel; which fields each one writes is decided in DocumentBll.
                var result = DocumentBll.Instance.UpdateProjectInfo(model);
                return OK(result);
            }
            return Error();
        }

        /// <summary>
        /// 更新预览模式
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult UpdatePrintJobInfo()
        {
            var model = GetData<DocumentModel>();
            if (model != null && ModelState.IsValid(model))
            {
                var result = DocumentBll.Instance.UpdatePrintJobInfo(model);
                return OK(result);
            }
            return Error();
        }

        [HttpPost]
        public ActionResult UpdateDocPath()
        {
            var model = GetData<DocumentSdkUpdatePathModel>();
            if (model != null && ModelState.IsValid(model))
            {
                // This SDK route always passes true as the second argument of UpdateDocPath.
                var result = DocumentBll.Instance.UpdateDocPath(model, true);
                return OK(result);
            }
            return Error();
        }
        /// <summary>
        /// 添加打印作业
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult Add()
        {
            var model = GetData<DocumentSdkAddModel>();
            if (model != null && ModelState.IsValid(model))
            {
                var result = DocumentBll.Instance.AddSdkJob(model);
                return OK(result);
            }
            return Error();
        }

        /// <summary>
        /// 提交打印
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult Print()
        {
            var model = GetData<SdkPrintModel>();
            // DocIdList must hold at least one id, so an empty batch is rejected here before model
            // validation and never reaches SdkPrint.
            if (model != null && model.DocIdList != null && model.DocIdList.Count > 0 && ModelState.IsValid(model))
            {
                var result = DocumentBll.Instance.SdkPrint(model);
                return OK(result);
            }
            return Error();
        }
        /// <summary>
        /// 获取最后作业doc Id
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetLastPrintDocIdByAccount()
        {
            string account = GetData<string>();
            if (!string.IsNullOrEmpty(account))
            {
                var id = DocumentBll.Instance.GetLastPrintDocIdByAccount(account);
                return OK(id);
            }
            return Error();
        }
        /// <summary>
        /// 快速打印完成调此方法
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult PrintComplete()
        {
            DocumentModel model = GetData<DocumentModel>();
            // Unlike the update actions, this only checks for null and skips ModelState.IsValid,
            // so a partly filled model still reaches PrintComplete.
            if (model != null)
            {
                var result = DocumentBll.Instance.PrintComplete(model);
                return OK(result);
            }
            return Error();
        }

        [HttpPost]
        public ActionResult GetDocNoByDocName()
        {
            var docName = GetData<string>();
            // This is written as a guard clause but behaves like the other actions: a null or
            // empty name returns Error.
            if (string.IsNullOrEmpty(docName))
            {
                return Error();
            }
            var docNo = DocumentBll.Instance.GetDocNoByDocName(docName);
            return OK(docNo);
        }

        /// <summary>
        /// 根据作业Id取消打印作业
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult CancelJob()
        {
            var docid = GetData<int>();
            if (docid <= 0)
            {
                return Error();
            }
            // This uses the single-id CancelPrint overload and returns its own result, unlike
            // Cancel, which echoes its input.
            var result = DocumentBll.Instance.CancelPrint(docid);
            return OK(result);
        }
        #endregion
    }
}
