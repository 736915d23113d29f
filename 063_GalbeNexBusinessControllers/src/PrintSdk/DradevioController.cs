/*
 * Records and looks up MFP data through DradevioBll: mappings from a node to a user, an account or
 * a document number, plus scan records. The actions follow one pattern: read a typed value with
 * GetData, check it, call the matching DradevioBll method, and answer OK only when the result
 * counts as success (true, non-null, non-empty or positive). Invalid input and an unsuccessful
 * result produce the same Error, so a client cannot tell a rejected request from a failed lookup
 * or write. KeyValueModel serves as a generic two-part query, and each DradevioBll method
 * interprets its fields in its own way.
 */
using CSR.Common;
using CSR.Web.Mvc;
using GalbeNex.Business.Bll;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using GalbeNex.Business.Utility.Attributes;

namespace GalbeNex.Business.Controllers.PrintSdk
{
    /// <summary>
    /// 打印机SDK安装程序功能集合。
    /// </summary>
    [Auth(ServiceType.SDK)]
    public class DradevioController : EncryptController
    {
        #region 打印SDK接口V1
        /// <summary>
        /// 生成用于上传复合机的节点与用户的对应关系的数据。
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult AddNodeUser()
        {
            var model = GetData<MfpNodeUserModel>();
            if (model != null && ModelState.IsValid(model))
            {
                var result = DradevioBll.Instance.AddNodeUser(model);
                // A false from the business layer falls through to the shared Error below, the
                // same response a rejected model gets.
                if (result) return OK(result);
            }
            return Error();
        }

        /// <summary>
        /// 根据节点返回用户信息。
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetUserByNode()
        {
            var node = GetData<string>();
            MfpNodeUserModel user = null;
            if (!string.IsNullOrEmpty(node))
            {
                user = DradevioBll.Instance.GetUserByNode(node);
                // A node with no matching user returns Error rather than OK with a null body.
                if (user != null) return OK(user);
            }
            return Error();
        }

        /// <summary>
        /// 根据节点返回最大的用户UID。
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetMaxUIDByNode()
        {
            var node = GetData<string>();
            int result = 0;
            if (!string.IsNullOrEmpty(node))
            {
                result = DradevioBll.Instance.GetMaxUIDByNode(node);
                // Only a value above 0 counts as found; a result of 0 or less is reported as
                // Error, the same as an empty node.
                if (result > 0) return OK(result);
            }
            return Error();
        }

        /// <summary>
        /// 生成用于上传复合机的节点与账户的对应关系的数据。
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult AddNodeAccount()
        {
            var model = GetData<MfpNodeAccountModel>();
            if (model != null && ModelState.IsValid(model))
            {
                var result = DradevioBll.Instance.AddNodeAccount(model);
                if (result) return OK(result);
            }
            return Error();
        }

        /// <summary>
        /// 根据用户名和属性类型，获取用户Id。
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetUserIdByParam()
        {
            var data = GetData<KeyValueModel>();
            int userid = 0;
            // Key and Value must both be non-empty, checked explicitly on top of IsValid, before
            // the lookup runs.
            if (data != null && ModelState.IsValid(data)
                && !string.IsNullOrEmpty(data.Key) && !string.IsNullOrEmpty(data.Value))
            {
                userid = DradevioBll.Instance.GetUserIdByParam(data.Key, data.Value);
                if (userid > 0) return OK(userid);
            }
            return Error();
        }

        /// <summary>
        /// 根据用户Id和属性类型，获取用户的账户信息。
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetAccountByParam()
        {
            var data = GetData<KeyValueModel>();
            string account = null;
            if (data != null && ModelState.IsValid(data)
                && !string.IsNullOrEmpty(data.Key) && data.OperationUserId > 0)
            {
                account = DradevioBll.Instance.GetAccountByParam(data.Key, data.OperationUserId);
                if (!string.IsNullOrEmpty(account))
                    return OK(account);
            }
            return Error();
        }

        /// <summary>
        /// 生成用于上传复合机的节点与作业编号的对应关系的数据。
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult AddNodeDocNo()
        {
            var model = GetData<MfpNodeDocNoModel>();
            if (model != null && ModelState.IsValid(model))
            {
                var result = DradevioBll.Instance.AddNodeDocNo(model);
                if (result) return OK(result);
            }
            return Error();
        }

        /// <summary>
        /// 根据属性类型获取实际生成的作业编号。
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetDocNoByParam()
        {
            var data = GetData<KeyValueModel>();
            string docno = null;
            if (data != null && ModelState.IsValid(data) 
                && !string.IsNullOrEmpty(data.Key) && !string.IsNullOrEmpty(data.Value))
            {
                docno = DradevioBll.Instance.GetDocNoByParam(data.Key, data.Value);
                // An empty or null document number is treated as not found.
                if (!string.IsNullOrEmpty(docno))
                    return OK(docno);
            }
            return Error();
        }

        /// <summary>
        /// 新增复合机扫描信息。
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult AddScanInfo()
        {
            var model = GetData<MfpScanInfoModel>();
            if (model != null && ModelState.IsValid(model))
            {
                var result = DradevioBll.Instance.AddScanInfo(model);
                if (result) return OK(result);
            }
            return Error();
        }

        /// <summary>
        /// 获取所有的复合机扫描信息数据。
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetMfpScanList()
        {
            var list = DradevioBll.Instance.GetMfpScanList();
            // No request data is read here. Only a null list is an error, so an empty list still
            // comes back as OK.
            if (list != null) return OK(list);
            return Error();
        }

        /// <summary>
        /// 根据扫描编号或文件夹返回扫描信息。
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetMfpScanByParam()
        {
            var data = GetData<KeyValueModel>();
            MfpScanInfoModel scan = null;
            if (data != null && ModelState.IsValid(data)
                && !string.IsNullOrEmpty(data.Key) && !string.IsNullOrEmpty(data.Value))
            {
                // Key and Value are passed on in that order, and a null scan becomes Error.
                scan = DradevioBll.Instance.GetMfpScanByParam(data.Key, data.Value);
                if (scan != null) return OK(scan);
            }
            return Error();
        }

        /// <summary>
        /// 更新复合机扫描信息。
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult UpdateMfpScanInfo()
        {
            var model = GetData<MfpScanInfoModel>();

            if (model != null && ModelState.IsValid(model))
            {
                // This uses the same model type and validation as AddScanInfo, and a false result
                // returns Error.
                var result = DradevioBll.Instance.UpdateMfpScanInfo(model);
                if (result) return OK(result);
            }
            return Error();
        }

        /// <summary>
        /// 根据扫描编号删除复合机扫描信息。
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult DeleteMfpScanInfo()
        {
            var id = GetData<int>();
            // Ids of 0 or less are rejected before any delete is attempted.
            if (id > 0)
            {
                var result = DradevioBll.Instance.DeleteMfpScanInfo(id);
                if (result) return OK(result);
            }
            return Error();
        }
        #endregion
    }
}
