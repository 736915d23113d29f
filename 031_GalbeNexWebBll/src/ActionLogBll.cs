/*
 * Sends operation-log queries and new log entries to the business server through BaseBll.Get, and
 * turns the paged reply into grid data with a total and rows.
 */
using CSR.Common;
using GalbeNex.Business.DTO;
using GalbeNex.Web.Common;
using GalbeNex.Web.ViewModels;
using System.Collections.Generic;
using System.Linq;

namespace GalbeNex.Web.Bll
{
	/// <summary>
	/// 操作日志
	/// </summary>
    public class ActionLogBll : BaseBll
    {
        /// <summary>
        /// A failed call leaves total at its default and rows empty, so the caller always gets a
        /// page object and never null.
        /// </summary>
        public static PageData<OperationLogInfo> GetOperationLogs(OperationLogSearch sea)
        {
            var dataModel = Get<PageDataModel<OperationLogModel>>(ConfigUtils.GetBusinessUrl("GetOperationLogs"), ConvertHelper.ConvertToOperationLogPageDataParamModel(sea));
            PageData<OperationLogInfo> logInfo = new PageData<OperationLogInfo>();
            List<OperationLogInfo> rows = new List<OperationLogInfo>();
            if (dataModel != null)
            {
                logInfo.total = dataModel.TotalCount;
                if (dataModel.Data.Count > 0)
                {
                    rows.AddRange(dataModel.Data.Select(ConvertHelper.ConvertToOperationLogInfo));
                }
            }

            logInfo.rows = rows;
            return logInfo;
        }

        /// <summary>
        /// The add call's integer result is discarded, so a failed write is not reported to the
        /// caller.
        /// </summary>
        public static void AddOperationLog(int uID, int op, string content, object oldData, object newData)
        {
            var model = new OperationLogModel()
            {
                UserId = uID,
                LogType = op,
                Content = content,
            };
            // A string snapshot is stored exactly as given, and any other object is stored as its
            // JSON text. For example, "abc" stays abc, while an object becomes its serialized
            // form; a null serialization result becomes an empty string.
            model.OldData = (oldData != null && oldData.GetType() == typeof(string)) ? oldData.ToString() : (JsonUtils.Serialize(oldData) ?? string.Empty);
            model.NewData = (newData != null && newData.GetType() == typeof(string)) ? newData.ToString() : (JsonUtils.Serialize(newData) ?? string.Empty);
            Get<int>(ConfigUtils.GetBusinessUrl("AddOperationLog"), model);

        }
    }
}
