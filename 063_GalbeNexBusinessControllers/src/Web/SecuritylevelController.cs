/*
 * Manages document security levels and their relations through SecurityBll.Instance, and reads and
 * updates the print-result warning mail text through SysConfigBll.Instance. Most actions hand the
 * parameter to the BLL without a null check. Boolean outcomes become OK(true) or OK(false), so a
 * failure reaches the client as a false payload rather than as Error. Only GetSecurityInfoPageList
 * uses Error, for a null result.
 */
using GalbeNex.Business.Bll;
using GalbeNex.Business.DTO;
using CSR.Web.Mvc;
using GalbeNex.Business.Enums;

namespace GalbeNex.Business.Controllers.Web
{
    /// <summary>
    /// 文档密级相关控制器
    /// </summary>
    [Auth(ServiceType.Web)]
    public class SecuritylevelController : EncryptController
    {
        /// <summary>
        /// 添加密级信息
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult AddSecuritylevel()
        {
            var param = this.GetData<SecurityLevelDto>();  
            // The parameter goes to the BLL unchecked, and the boolean it returns is mapped to
            // OK(true) or OK(false).
            var result = SecurityBll.Instance.AddSecuritylevel(param);
            if (result)
            {
                return OK(true);
            }
            return OK(false);
        }

        /// <summary>
        /// 更新密级信息
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult UpdateSecuritylevel()
        {
            var param = this.GetData<SecurityLevelDto>();
            // Update takes the same SecurityLevelDto as Add.
            var result = SecurityBll.Instance.UpdateSecuritylevel(param);
            if (result)
            {
                return OK(true);
            }
            return OK(false);
        }

        /// <summary>
        /// 批量更新密级信息
        /// </summary>
        /// <returns></returns>
        public ActionResult BatchUpdateSecurity()
        {
            // Reads a whole list of SecurityLevelDto and updates it in one BLL call; the outcome
            // is reported as a single true or false for the batch. This action carries no HttpPost
            // attribute.
            var param = this.GetData<System.Collections.Generic.List<SecurityLevelDto>>();
            var result = SecurityBll.Instance.BatchUpdateSecurity(param);
            if (result)
            {
                return OK(true);
            }
            return OK(false);
        }
        /// <summary>
        /// 删除密级信息
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult DeleteSecuritylevel()
        {
            var param = this.GetData<DeleteModel>();
            // Deletion uses the generic DeleteModel, the same type as project deletion.
            var result = SecurityBll.Instance.DeleteSecuritylevel(param);
            if (result)
            {
                return OK(true);
            }
            return OK(false);
        }

        /// <summary>
        /// 获取密级信息列表
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetSecurityInfoPageList()
        {
            var param = this.GetData<SecurityLevelPageparamDto>();
            var result = SecurityBll.Instance.GetSecurityInfoPageList(param);
            // A null page result returns Error, unlike the other actions here, which always answer
            // with OK.
            if (result != null)
            {
                return OK(result);
            }
            return Error();
        }


        /// <summary>
        /// 获取打印结果警告邮件内容
        /// </summary>
        /// <returns>信息列表</returns>
        [HttpPost]
        public ActionResult GetPrintResultWarningMail()
        {
            // Reads the print-result warning mail content from SysConfigBll, not from the security
            // BLL.
            var result = SysConfigBll.Instance.GetPrintResultWarningMail();
            return OK(result);
        }


        /// <summary>
        ///更新打印结果警告邮件内容
        /// </summary>
        /// <returns>信息列表</returns>
        [HttpPost]
        public ActionResult UpdatePrintResultWarningMail()
        {
            var model = this.GetData<KeyValueModel>();
            // The operating user id and the mail text are taken from the Key and Value parts of a
            // KeyValueModel and passed as two separate arguments.
            var result = SysConfigBll.Instance.UpdatePrintResultWarningMail(model.OperationUserId, model.Value);
            if (result)
            {
                return OK(true);
            }
            return OK(false);
        }


        /// <summary>
        /// 更新密级关系信息
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult RelationLevel()
        {
            var param = this.GetData<SecurityRelationDto>();
            // Saves the security-level relation data from SecurityRelationDto; a failure is
            // returned as OK(false).
            var result = SecurityBll.Instance.RelationLevel(param); 
            if(result)
            {
                return OK(true);
            }
            return OK(false);
        }

        /// <summary>
        /// 获取密级关系信息列表
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetSecurityRelation()
        {
            // Returns all relation entries; no parameter is read.
            var result = SecurityBll.Instance.GetSecurityRelation();
            return OK(result);
        }

        /// <summary>
        /// 获取所有密级信息
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetAllSecurity()
        {
            // Returns every security level without paging.
            return OK(SecurityBll.Instance.GetAllSecurity());
        }
    }
}
