/*
 * Web endpoints for domain integration: checking a connection, reading and saving the domain field
 * mapping and sync settings, listing domains and their organisational units, and importing chosen
 * domain users. Each action reads its input with GetData, applies a guard suited to that input and
 * forwards to DomainInfoBll or SysConfigBll, returning the result through OK or Error() when the
 * guard fails. Field mapping and sync settings go through SysConfigBll, while connection, user and
 * directory work goes through DomainInfoBll.
 */
using CSR.Web.Mvc;
using GalbeNex.Business.Bll;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using System.Collections.Generic;

namespace GalbeNex.Business.Controllers.Web
{
    /// <summary>
    /// 域信息管理
    /// </summary>
    [Auth(ServiceType.Web)]
    public class DomainInfoController : EncryptController
    {
        /// <summary>
        /// 验证指定域连接是否正常
        /// </summary>
        [License, HttpPost]
        public ActionResult Valid()
        {
            var domainInfo = GetData<DomainInfoModel>();

            // All three of Domain, Account and Password must be non-empty before a connection
            // check is attempted; a body with, for example, an empty Password goes straight to
            // Error().
            if (domainInfo != null &&
                !string.IsNullOrEmpty(domainInfo.Domain) &&
                !string.IsNullOrEmpty(domainInfo.Account) &&
                !string.IsNullOrEmpty(domainInfo.Password))
            {
                var result = DomainInfoBll.Instance.Valid(domainInfo);

                return OK(result);
            }

            return Error();
        }

        /// <summary>
        /// 获取域字段信息
        /// </summary>
        [HttpPost]
        public ActionResult GetDomainField()
        {
            // Takes no input; the stored field mapping comes straight from SysConfigBll.
            var domainField = SysConfigBll.Instance.GetDomainField();

            return OK(domainField);
        }

        /// <summary>
        /// 修改域字段信息
        /// </summary>
        [License, HttpPost]
        public ActionResult UpdateDomainField()
        {
            var domainField = GetData<DomainFieldModel>();

            if (domainField != null && ModelState.IsValid(domainField))
            {
                bool result = SysConfigBll.Instance.UpdateDomainField(domainField);

                return OK(result);
            }

            return Error();
        }

        /// <summary>
        /// 获取用户字段
        /// </summary>
        [HttpPost]
        public ActionResult GetUserFields()
        {
            // The payload is a bare integer domain id; only positive ids reach GetUserFields, so 0
            // or -1 ends in Error().
            int domainId = GetData<int>();

            if (domainId > 0)
            {
                List<string> result = DomainInfoBll.Instance.GetUserFields(domainId);

                return OK(result);
            }

            return Error();
        }

        /// <summary>
        /// 获取域目录信息（组织单位）
        /// </summary>
        [License, HttpPost]
        public ActionResult GetDomainDirectoryList()
        {
            var param = GetData<DomainSearchParamModel>();

            // A positive DomainId is the only field checked; the other search fields go to
            // GetDomainDirectoryList as sent.
            if (param != null && param.DomainId > 0)
            {
                var result = DomainInfoBll.Instance.GetDomainDirectoryList(param);

                return OK(result);
            }

            return Error();
        }

        #region 添加指定的AD域用户到本地系统中
        /// <summary>
        /// 添加指定的AD域用户到本地系统中
        /// </summary>
        /// <returns></returns>
        [License, HttpPost]
        public ActionResult AddUser()
        {
            var batch = GetData<DomainBatchUserModel>();

            //没有验证最小长度是因为当user.List.Count为0时也需要可以执行
            if (batch != null && batch.List != null)
            {
                // Because only nulls are rejected, a batch with zero entries still reaches AddUser
                // and its boolean result is returned through OK.
                bool result = DomainInfoBll.Instance.AddUser(batch);
                return OK(result);
            }

            return Error();
        }
        #endregion

        /// <summary>
        /// 获取域列表
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetDomainList()
        {
            // Takes no input and returns the whole domain list, with no filter or paging
            // arguments.
            var result = DomainInfoBll.Instance.GetList();

            return OK(result);
        }

        /// <summary>
        /// 修改已绑定的域 同步设置
        /// </summary>
        /// <returns></returns>
        [License, HttpPost]
        public ActionResult UpdateDomainSyncSet()
        {
            var data = GetData<DomainSyncSetModel>();
            if (data != null && ModelState.IsValid(data))
            {
                // Sync settings are saved through SysConfigBll, the same singleton that
                // GetDomainSyncSet reads them from.
                bool result = SysConfigBll.Instance.DomainSyncSet(data);
                return OK(result);
            }

            return Error();
        }

        /// <summary>
        /// 获取已绑定的域 同步设置
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetDomainSyncSet()
        {
            DomainSyncSetModel result = SysConfigBll.Instance.GetDomainSyncSet();
            // A null settings object is answered with Error() rather than being wrapped in OK.
            if (result != null)
            {
                return OK(result);
            }

            return Error();
        }

        /// <summary>
        /// 保存DomainOU设置
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult UpdateDomainOUSet()
        {
            var data = GetData<DomainOUSetModel>();
            // The OU settings are forwarded with no null or ModelState check, so whatever GetData
            // yields goes straight to UpdateDomainOUSet.
            bool result = DomainInfoBll.Instance.UpdateDomainOUSet(data);
            return OK(result);
        }


        /// <summary>
        /// 清空上次同步时间
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult ClearDomainLastSyncUserDate()
        {
            // Takes no input; the result of ClearDomainLastSyncUserDate is returned as is.
            var result = SysConfigBll.Instance.ClearDomainLastSyncUserDate();
            return OK(result);
        }
    }
}
