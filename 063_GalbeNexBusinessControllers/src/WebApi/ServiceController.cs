/*
 * Web API endpoints used by print services: resolving or creating a user by account, issuing job
 * numbers, looking up a print service id by name, checking a user's OfficeCopy flag and submitting
 * print records. Each action pulls its payload with GetData and delegates to a BLL singleton.
 * String inputs must be non-empty and ids positive; otherwise Error is returned.
 */
using CSR.Logs;
using CSR.Web.Mvc;
using GalbeNex.Business.Bll;
using GalbeNex.Business.Common;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;

namespace GalbeNex.Business.Controllers.WebApi
{
    [Auth(ServiceType.WebApiService)]
    public class ServiceController : EncryptController
    {
        #region 用户

        /// <summary>
        /// 获取用户的id
        /// </summary>
        [HttpPost]
        public ActionResult GetUserId()
        {
            string account = GetData<string>();
            string message = string.Empty;
            if (!string.IsNullOrEmpty(account))
            {
                int userId = UserBll.Instance.GetUserId(account);
                // An unknown account gets a user created from it on the spot. Account, name and
                // card number all take the account string, the password is empty and the language
                // is "zh". Role, colour and print permissions take the literal 2.
                if (userId <= 0)
                {
                    UserAddModel user = new UserAddModel()
                    {
                        RoleId = 2
                        ,
                        Account = account
                        ,
                        Name = account
                        ,
                        CardNo = account
                        ,
                        Password = string.Empty
                        ,
                        ColorAuth = 2
                        ,
                        PrintAuth = 2
                        ,
                        Language = "zh"
                    };
                    if (UserBll.Instance.Add(user, out message))
                    {
                        // The id is read again after a successful add. If the add fails, userId
                        // keeps the first lookup's value of 0 or less and is still sent through
                        // OK. Callers must therefore treat a non-positive id as failure, and the
                        // BLL's message is not returned in that case.
                        userId = UserBll.Instance.GetUserId(account);
                    }
                }
                return OK(userId);
            }
            // Reached only for an empty account, so message is still empty here.
            return Error(message);
        }
        #endregion

        /// <summary>
        /// 生成作业编号
        /// </summary>
        [License]
        [HttpPost]
        public ActionResult CreateDocNo()
        {
            string docNo = SequenceInfoBll.Instance.CreateDocNo();
            // As in WebPrintController.CreateDocNo, the service record for SessionUtils.Key only
            // labels the debug log entry.
            ServiceInfoModel serviceInfo = ServiceInfoBll.Instance.Get(SessionUtils.Key);
            LogUtils.Debug("【生成作业编号】" + docNo + ", " + serviceInfo.Name + ", " + serviceInfo.MachineName + "(" + serviceInfo.IpAddress + ")", true);
            return OK(docNo);
        }


        /// <summary>
        /// 打印服务：获取打印机服务ID
        /// </summary>
        [HttpPost]
        public ActionResult GetPrinterServerId()
        {
            string printServiceName = GetData<string>();
            if (!string.IsNullOrEmpty(printServiceName))
            {
                // The id from PrintServiceBll is returned through OK without a range check, so the
                // caller must judge whether it names an existing service.
                int printPrinterServiceId = PrintServiceBll.Instance.GetPrinterServerId(printServiceName);
                return OK(printPrinterServiceId);
            }
            return Error();
        }


        /// <summary>
        /// 是否OfficeCopy
        /// </summary>
        [HttpPost]
        public ActionResult IsOfficeCopy()
        {
            int id = GetData<int>();
            if (id > 0)
            {
                // Any positive id is forwarded; the bool from IsOfficeCopy is returned through OK
                // even when false.
                bool result = UserBll.Instance.IsOfficeCopy(id);
                return OK(result);
            }
            return Error();
        }

        /// <summary>
        /// 提交打印记录
        ///  同时打印工作流
        /// </summary>
        [License]
        [HttpPost]
        public ActionResult SubmitDocument()
        {

            DocumentSubmitModel param = GetData<DocumentSubmitModel>();
            if (param != null)//参数校验
            {
                if (ModelState.IsValid<DocumentSubmitModel>(param))
                {
                    bool result = DocumentBll.Instance.Add(param);
                    // A false result from DocumentBll.Add becomes Error, so only a stored record
                    // produces OK(true).
                    if (result)
                    {
                        return OK(result);
                    }
                }
            }

            return Error();
        }
    }
}
