/*
 * Serves JSON endpoints for managing confidentiality levels, the relations between levels, and the
 * print warning mail addresses. Each action reads its input from the request (the JSON "Key"
 * field, "secID" or "emails") or from model state, then calls the SecurityBll.Instance singleton
 * and wraps its result with Json. Bad input to write actions mostly yields Json(false), while read
 * actions and RelationLevel return null instead. Where the current user is recorded, the session
 * user id is stamped onto the model before it reaches the business layer.
 */
using System.Collections.Generic;
using GalbeNex.Web.Bll;
using GalbeNex.Web.ViewModels;
using CSR.Common;
using CSR.Web.Mvc;
using GalbeNex.Web.Common;
using GalbeNex.FileBackup.Client;

namespace GalbeNex.Web.Controllers
{
    [Auth]
    public class SecurityController : BaseController
    {
        /// <summary>
        /// 添加保密等级  For TORTALIN 1003 文档保密等级
        /// </summary>
        /// <returns></returns>
        public JsonResult AddSecuritylevel()
        {
            SecurityLevelInfo info = JsonUtils.Deserialize<SecurityLevelInfo>(Request["Key"]);
            if (info == null)
            {
                // If the JSON cannot be turned into a SecurityLevelInfo, the business layer is
                // never called.
                return Json(false);
            }
            // This overwrites any OperationUserId sent in the JSON, so the recorded operator is
            // always the session user.
            info.OperationUserId = SessionUtils.UserInfo.Id;
            return Json(SecurityBll.Instance.AddSecuritylevel(info));
        }

        /// <summary>
        /// 修改保密等级
        /// </summary>
        /// <returns></returns>
        public JsonResult UpdateSecuritylevel()
        {
            SecurityLevelInfo info = JsonUtils.Deserialize<SecurityLevelInfo>(Request["Key"]);
            if (info == null)
            {
                return Json(false);
            }
            info.OperationUserId = SessionUtils.UserInfo.Id;
            // When FalseLevel is non-empty, the relations are written before the level itself,
            // keyed by the level's own Id. The result of RelationLevel is ignored, and the update
            // runs either way. A null or empty list makes no relation call from here.
            var falseLevels = info.FalseLevel;
            if(falseLevels != null && falseLevels.Count > 0)
            {
                SecurityRelationInfo param = new SecurityRelationInfo()
                {
                    SecuritylevelId = info.Id,
                    FalseLevel = falseLevels,
                    OperationUserId = info.OperationUserId
                };
                SecurityBll.Instance.RelationLevel(param);
            }
            return Json(SecurityBll.Instance.UpdateSecuritylevel(info));
        }

        /// <summary>
        /// 删除保密等级
        /// </summary>
        /// <returns></returns>
        public JsonResult DeleteSecuritylevel()
        {
            int id = 0;
            // A missing or non-numeric secID leaves id at 0. For example, "abc" gives 0, which the
            // id < 1 check rejects.
            int.TryParse(Request["secID"], out id);
            if (id < 1)
            {
                return Json(false);
            }
            return Json(SecurityBll.Instance.DeleteSecuritylevel(id));
        }

        /// <summary>
        /// 条件查询保密等级
        /// </summary>
        /// <returns></returns>
        public JsonResult GetSecurityInfoPageList()
        {
            SecuitySearchInfo param = ModelState.Get<SecuitySearchInfo>();
            if (param == null)
            {
                // Unlike the write actions, bad input here returns null rather than Json(false).
                return null;
            }
            // The page size is always forced to 20, so a client sending rows=50 still gets 20
            // rows.
            param.rows = 20;
            var result = SecurityBll.Instance.GetSecurityInfoPageList(param);

            if (result != null)
            {
                return Json(result);
            }

            return null;
        }

        /// <summary>
        /// 获取所有保密等级
        /// </summary>
        /// <returns></returns>
        public JsonResult GetAllSecurity()
        {
           var result = SecurityBll.Instance.GetAllSecurity();

            if (result != null)
            {
                return Json(result);
            }

            return null;
        }

        /// <summary>
        /// 获取打印警报邮件  For TORTALIN 1002 打印警戒值设置
        /// </summary>
        /// <returns></returns>
        public JsonResult GetPrintResultWarningMail()
        {
            var result = SecurityBll.Instance.GetPrintResultWarningMail();
            // An empty string is treated the same as null, and both give a null response.
            if (!string.IsNullOrEmpty(result))
            {
                return Json(result);
            }
            return null;
        }

        /// <summary>
        /// 更新警报邮件
        /// </summary>
        /// <returns></returns>
        public JsonResult UpdatePrintResultWarningMail()
        {
            string EmailStr = Request["emails"];
            // Only emptiness is checked here. The string is passed on as-is, so any address format
            // rules rest with the business layer.
            if (string.IsNullOrEmpty(EmailStr))
            {
                return Json(false);
            }
            return Json(SecurityBll.Instance.UpdatePrintResultWarningMail(EmailStr));
        }

        /// <summary>
        /// 建立级别关联（级别1、2 禁止打印级别3、4）For TORTALIN 1003 文档保密等级
        /// </summary>
        /// <returns></returns>
        public JsonResult RelationLevel()
        {
            SecurityRelationInfo info = JsonUtils.Deserialize<SecurityRelationInfo>(Request["Key"]);
            if(info == null)
            {
                // This returns null rather than Json(false), unlike AddSecuritylevel.
                return null;
            }
            info.OperationUserId = SessionUtils.UserInfo.Id;
            return Json(SecurityBll.Instance.RelationLevel(info));
        }

        /// <summary>
        /// 批量更改文档密级
        /// </summary>
        /// <returns></returns>
        public JsonResult BatchUpdateSecurity()
        {
            // These items do not get an OperationUserId stamped here. An empty list is not
            // rejected and is passed on to the business layer.
            List<SecurityLevelInfo> list = JsonUtils.Deserialize<List<SecurityLevelInfo>>(Request["Key"]);
            if(list == null)
            {
                return Json(false);
            }
            return Json(SecurityBll.Instance.BatchUpdateSecurity(list));
        }

        /// <summary>
        /// 获取保密等级关系 For TORTALIN 1003 文档保密等级
        /// </summary>
        /// <returns></returns>
        public JsonResult GetSecurityRelation()
        {
            // A null result from the business layer becomes a null response rather than an empty
            // JSON value.
            var result = SecurityBll.Instance.GetSecurityRelation();
            if (result != null)
            {
                return Json(result);
            }
            return null;
        }
    }
}
