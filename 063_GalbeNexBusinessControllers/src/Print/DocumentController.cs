/*
 * Serves the POST endpoints a print service uses to work through documents: listing pending
 * submissions, reading documents and ids, taking and releasing process and print locks, and
 * reporting completion or a changed document path. Apart from GetSubmitList, each action reads one
 * payload through GetData and answers Error() for a null model, an empty string or an id of 0 or
 * below. Otherwise it hands the value to the DocumentBll singleton and wraps the result in OK.
 * Where the caller's identity matters, the calling service is resolved from SessionUtils.Key
 * through PrintServiceBll.GetForKey, and its Id goes into the document call.
 */
using GalbeNex.Business.Bll;
using GalbeNex.Business.Common;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using CSR.Web.Mvc;

namespace GalbeNex.Business.Controllers.Print
{
    /// <summary>
    /// 文档WebApi
    /// </summary>
    [Auth(ServiceType.PrintService)]
    public class DocumentController : EncryptController
    {
        /// <summary>
        /// 是否存在待提交
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetSubmitList()
        {
            var key = SessionUtils.Key;
            var printServiceInfo = PrintServiceBll.Instance.GetForKey(key);
            // Two things are needed: a record must exist for the session key, and its ServiceType
            // must equal PrintService; a key that maps to another service type gets Error rather
            // than an empty list.
            if (printServiceInfo != null && printServiceInfo.ServiceType == ServiceType.PrintService.GetValue())
            {
                // Pending submissions are queried by the calling service's own Id, not by anything
                // taken from the request payload.
                var ids = DocumentBll.Instance.GetSubmitList(printServiceInfo.Id);
                return OK(ids);
            }
            return Error();
        }

        /// <summary>
        /// 获取
        /// </summary>
        [HttpPost]
        public ActionResult Get()
        {
            int id = GetData<int>();
            // An id of 0 or below, including the default int value, is refused before DocumentBll
            // is called.
            if (id > 0)
            {
                var result = DocumentBll.Instance.Get(id);
                return OK(result);
            }
            return Error();
        }

        /// <summary>
        /// 获取ID
        /// </summary>
        [HttpPost]
        public ActionResult GetId()
        {
            var ids = GetData<string>();
            // A null or empty ids string is refused; the string is passed on unparsed, so its
            // format is settled by DocumentBll.GetId.
            if (!string.IsNullOrEmpty(ids))
            {
                var result = DocumentBll.Instance.GetId(ids);
                return OK(result);
            }
            return Error();
        }

        /// <summary>
        /// 锁定PROCESS
        /// </summary>
        [HttpPost]
        public ActionResult LockProcess()
        {
            int id = GetData<int>();
            if (id > 0)
            {
                // The BLL result is returned as-is inside OK, so an unsuccessful lock still
                // reaches the caller as OK rather than as Error.
                var result = DocumentBll.Instance.LockProcess(id);
                return OK(result);
            }
            return Error();
        }

        /// <summary>
        /// 解锁PROCESS
        /// </summary>
        [HttpPost]
        public ActionResult ReleaseLockProcess()
        {
            int id = GetData<int>();
            if (id > 0)
            {
                // Unlike LockProcess, the release also needs the calling service's Id, looked up
                // from the session key and passed with the document id.
                var printServiceInfo = PrintServiceBll.Instance.GetForKey(SessionUtils.Key);
                var result = DocumentBll.Instance.ReleaseLockProcess(id, printServiceInfo.Id);
                return OK(result);
            }
            return Error();
        }

        /// <summary>
        /// PROCESS方法流程完成
        /// </summary>
        [HttpPost]
        public ActionResult ProcessComplete()
        {
            var documentModel = GetData<DocumentModel>();
            // Only a null model is refused here; its fields are not run through
            // ModelState.IsValid, unlike in UpdateDocPath.
            if (documentModel != null)
            {
                var result = DocumentBll.Instance.ProcessComplete(documentModel);
                return OK(result);
            }
            return Error();
        }

        /// <summary>
        /// 添加或更新用户提交打印服务
        /// </summary>
        [HttpPost]
        public ActionResult AddOrUpdateUserPrintService()
        {
            var documentModel = GetData<DocumentModel>();
            if (documentModel != null)
            {
                var result = DocumentBll.Instance.AddOrUpdateUserPrintService(documentModel);
                return OK(result);
            }
            return Error();
        }

        /// <summary>
        /// 锁定打印
        /// </summary>
        [HttpPost]
        public ActionResult LockPrint()
        {
            int id = GetData<int>();
            if (id > 0)
            {
                // The print lock pair takes only the document id; unlike ReleaseLockProcess,
                // ReleaseLockPrint is not given a service Id.
                var result = DocumentBll.Instance.LockPrint(id);
                return OK(result);
            }
            return Error();
        }

        /// <summary>
        /// 解锁打印
        /// </summary>
        [HttpPost]
        public ActionResult ReleaseLockPrint()
        {
            int id = GetData<int>();
            if (id > 0)
            {
                var result = DocumentBll.Instance.ReleaseLockPrint(id);
                return OK(result);
            }
            return Error();
        }

        /// <summary>
        /// Print完成接口
        /// </summary>
        [HttpPost]
        public ActionResult PrintComplete()
        {
            var documentModel = GetData<DocumentModel>();
            if (documentModel != null)
            {
                var result = DocumentBll.Instance.PrintComplete(documentModel);
                return OK(result);
            }
            return Error();
        }

        /// <summary>
        /// 打印服务更新文档路径
        /// </summary>
        [HttpPost]
        public ActionResult UpdateDocPath()
        {
            var model = GetData<DocumentSdkUpdatePathModel>();
            // The model must be non-null and pass ModelState.IsValid before UpdateDocPath is
            // called, with false as its second argument.
            if (model != null && ModelState.IsValid(model))
            {
                var result = DocumentBll.Instance.UpdateDocPath(model, false);
                return OK(result);
            }
            return Error();
        }
    }
}
