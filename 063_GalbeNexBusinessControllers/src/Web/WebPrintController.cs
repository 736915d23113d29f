/*
 * Backs the web print flow. It checks whether a job may run; reports a user's balance, quota,
 * print and colour permissions and unit price; lists the printers, print services and projects
 * open to the user; issues a job number; and records a submitted job. Each action reads its
 * payload through GetData and returns Error for a null or invalid model or an id of 0 or below.
 * Otherwise it forwards to a BLL singleton and wraps the result in OK. Permission actions replace
 * a per-user value that defers to the system with the value from SysConfigBll.
 */
using System.Collections.Generic;
using CSR.Logs;
using CSR.Web.Mvc;
using GalbeNex.Business.Bll;
using GalbeNex.Business.Common;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;

namespace GalbeNex.Business.Controllers.Web
{
    [Auth(ServiceType.Web)]
    public class WebPrintController : EncryptController
    {
        /// <summary>
        /// 是否允许作业
        /// </summary>
        [HttpPost]
        public ActionResult IsValid()
        {
            PrintPageSizePriceModel param = GetData<PrintPageSizePriceModel>();
            if (param != null)//参数校验
            {
                if (ModelState.IsValid<PrintPageSizePriceModel>(param))
                {
                    // The int from UserMoneyBll.IsValid is passed to the client as is; this action
                    // does not interpret it.
                    int result = UserMoneyBll.Instance.IsValid(param);
                    return OK(result);
                }
            }

            return Error();
        }

        /// <summary>
        /// 获取用户余额
        /// </summary>
        [HttpPost]
        public ActionResult GetUserMoney()
        {
            int id = GetData<int>();
            if (id > 0)
            {
                // The balance is a long and is returned unchanged.
                long money = UserMoneyBll.Instance.Get(id);
                return OK(money);
            }

            return Error();
        }

        /// <summary>
        /// 获取用户打印权限
        /// </summary>
        [HttpPost]
        public ActionResult GetPrintAuth()
        {
            int id = GetData<int>();
            if (id > 0)
            {
                UserInfoModel user = UserBll.Instance.Get(id);
                int auth = user.PrintAuth;
                // When the user's PrintAuth equals the FollowTheSystem enum value, the system-wide
                // print setting from SysConfigBll replaces it. Any other stored value is returned
                // as the user's own setting.
                if (auth == PrintAuth.FollowTheSystem.GetValue())//跟随系统
                    auth = SysConfigBll.Instance.GetPrintAuth();
                return OK(auth);
            }

            return Error();
        }

        /// <summary>
        /// 获取用户的价目
        /// </summary>
        [HttpPost]
        public ActionResult GetUnitPrice()
        {
            PrintPageSizeModel recode = GetData<PrintPageSizeModel>();
            if (recode != null)//参数校验
            {
                if (ModelState.IsValid<PrintPageSizeModel>(recode))
                {
                    // The price from PriceInfoBll is a long and is sent as returned, with no
                    // further check here.
                    long price = PriceInfoBll.Instance.GetUnitPrice(recode);
                    return OK(price);

                }
            }
            return Error();
        }

        /// <summary>
        /// 获取用户配额
        /// </summary>
        [HttpPost]
        public ActionResult GetUserAmount()
        {
            int id = GetData<int>();
            if (id > 0)
            {
                // The quota model from UserAmountBll goes to OK without a null check.
                UserAmountModel model = UserAmountBll.Instance.Get(id);
                return OK(model);
            }
            return Error();
        }

        /// <summary>
        /// 获取用户是否有彩色打印权限
        /// </summary>
        [HttpPost]
        public ActionResult GetColorAuth()
        {
            int id = GetData<int>();
            if (id > 0)
            {
                UserInfoModel user = UserBll.Instance.Get(id);
                int auth = user.ColorAuth;
                // Same fallback as GetPrintAuth, keyed on ColorAuth.UseAdminConfig: that value is
                // swapped for SysConfigBll's colour setting, and every other value is returned
                // unchanged.
                if (auth == ColorAuth.UseAdminConfig.GetValue())//跟随系统
                    auth = SysConfigBll.Instance.GetColorAuth();
                return OK(auth);
            }
            return Error();
        }

        /// <summary>
        /// 获取相对于客户端的打印即输出类型
        /// </summary>
        [HttpPost]
        public ActionResult GetPrintOutputType()
        {
            // Takes no payload; the output type is a single system setting, so every caller gets
            // the same value.
            int row = SysConfigBll.Instance.GetPrintOutputType();
            return OK(row);

        }


        /// <summary>
        /// 获取打印机列表
        /// </summary>
        [HttpPost]
        public ActionResult GetPrinterList()
        {
            GetUserPrinterParamModel param = GetData<GetUserPrinterParamModel>();
            if (param != null)//参数校验
            {
                if (ModelState.IsValid<GetUserPrinterParamModel>(param))
                {
                    // The list is sent without a null or empty check, unlike the method list in
                    // WebMethodController.
                    List<IdNameModel> model = PrinterInfoBll.Instance.GetUserPrinterList(param);
                    return OK(model);

                }
            }
            return Error();
        }

        /// <summary>
        /// 获取打印服务的列表  （用户的打印服务+公用的打印服务）
        /// </summary>
        [HttpPost]
        public ActionResult GetPrintServiceList()
        {
            UserPrintServiceParamModel recode = GetData<UserPrintServiceParamModel>();
            if (recode != null)//参数校验
            {
                if (ModelState.IsValid<UserPrintServiceParamModel>(recode))
                {
                    List<PrintServiceModel> model = UserPrintServiceBll.Instance.GetList(recode);
                    return OK(model);

                }
            }
            return Error();
        }



        /// <summary>
        /// 获取项目列表
        /// </summary>
        [HttpPost]
        public ActionResult GetProjectList()
        {
            int id = GetData<int>();
            if (id > 0)
            {
                // The project list is returned for any positive id without checking whether it is
                // empty.
                List<IdNameModel> model = ProjectInfoBll.Instance.GetUserProjectList(id);
                return OK(model);
            }
            return Error();
        }


        /// <summary>
        /// 生成作业编号
        /// </summary>
        [License]
        [HttpPost]
        public ActionResult CreateDocNo()
        {
            // The number is generated first. The service record for SessionUtils.Key is read only
            // to label the debug log entry with the calling service's name, machine name and IP
            // address.
            string docNo = SequenceInfoBll.Instance.CreateDocNo();
            ServiceInfoModel serviceInfo = ServiceInfoBll.Instance.Get(SessionUtils.Key);
            LogUtils.Debug("【生成作业编号】" + docNo + ", " + serviceInfo.Name + ", " + serviceInfo.MachineName + "(" + serviceInfo.IpAddress + ")", true);
            return OK(docNo);
        }

        /// <summary>
        /// 提交打印记录
        ///  同时打印工作流
        /// </summary>
        [License]
        [HttpPost]
        public ActionResult Submit()
        {
            DocumentSubmitModel param = GetData<DocumentSubmitModel>();
            if (param != null)//参数校验
            {
                if (ModelState.IsValid<DocumentSubmitModel>(param))
                {
                    bool result = DocumentBll.Instance.Add(param);
                    // Unlike the other write actions in this controller, a false result from
                    // DocumentBll.Add becomes Error rather than OK(false).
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
