/*
 * Log command handlers that the server routes by MsgCmd. Each reads its payload through GetData,
 * forwards it to the LogInfoBll singleton and wraps the answer in OK, or returns a bare Error when
 * the payload is null or zero. Neither this class nor its methods carry an Authorize attribute, so
 * no filter runs before them.
 */
using GalbeNex.Logs.Bll;
using GalbeNex.Logs.Common;
using GalbeNex.Logs.DTO;
using System;
using System.Collections.Generic;

namespace GalbeNex.Logs.Controllers
{
    /// <summary>
    /// 日志命令服务
    /// </summary>
    public class LogInfoController : BaseController
    {
        /// <summary>
        /// 获取日志分页列表
        /// </summary>
        [Action(MsgCmd.GetPageList)]
        public ActionResult GetPageList()
        {
            GetPageListParamModel param = this.GetData<GetPageListParamModel>();
            if (param != null)
            {
                PageDataModel<LogInfoModel> model = LogInfoBll.Instance.GetPageList(param);
                return OK(model);
            }

            return Error();
        }

        /// <summary>
        /// 写日志
        /// </summary>
        [Action(MsgCmd.WriteLog)]
        public ActionResult WriteLog()
        {
            LogInfoModel model = this.GetData<LogInfoModel>();
            if (model != null)
            {
                // When the client sends no address, the address taken from its socket in OnAccept
                // is used. A loopback address is replaced by the configured server IP, or by
                // GetAllIp when none is configured, so local writers are not stored as 127.0.0.1.
                if (string.IsNullOrEmpty(model.Address))
                {
                    model.Address = this.UserInfo.ClientAddress;
                    if (model.Address == "127.0.0.1")
                    {
                        model.Address = ConfigUtils.ServerIp;
                        if (string.IsNullOrEmpty(model.Address))
                            model.Address = ConfigUtils.GetAllIp();
                    }
                }
                LogInfoBll.Instance.Add(model);
                return OK();
            }

            return Error();
        }

        /// <summary>
        /// 获取日志的时间列表
        /// </summary>
        [Action(MsgCmd.GetDateList)]
        public ActionResult GetDateList()
        {
            List<DateTime> list = LogInfoBll.Instance.GetDateList();
            return OK(list);
        }

        /// <summary>
        /// 获取当前日志等级
        /// </summary>
        [Action(MsgCmd.GetLogLevel)]
        public ActionResult GetLogLevel()
        {
            int level = LogInfoBll.Instance.GetLogLevel();
            return OK(level);
        }

        /// <summary>
        /// 设置当前日志等级
        /// </summary>
        [Action(MsgCmd.SetLogLevel)]
        public ActionResult SetLogLevel()
        {
            // Zero counts as no value. GetData returns default(int), which is 0, when there is no
            // request, so a level of 0 can never be set and gets Error instead.
            int model = this.GetData<int>();
            if (model != 0)
            {
                bool flag = LogInfoBll.Instance.SetLogLevel(model);
                return OK(flag);
            }

            return Error();
        }

        /// <summary>
        /// 获取当前日志保留天数
        /// </summary>
        [Action(MsgCmd.GetLogDay)]
        public ActionResult GetLogDay()
        {
            int day = LogInfoBll.Instance.GetLogDay();
            return OK(day);
        }

        /// <summary>
        /// 设置当前日志保留天数
        /// </summary>
        [Action(MsgCmd.SetLogDay)]
        public ActionResult SetLogDay()
        {
            // As with SetLogLevel, only zero is rejected here; any other value, negative included,
            // goes on to SetLogDay.
            int model = this.GetData<int>();
            if (model != 0)
            {
                bool flag = LogInfoBll.Instance.SetLogDay(model);
                return OK(flag);
            }

            return Error();
        }
    }
}
