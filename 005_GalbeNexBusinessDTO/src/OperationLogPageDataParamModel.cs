using System;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// 日志查询参数类
    /// </summary>
    public class OperationLogPageDataParamModel : PageDataParamModel
    {
        /// <summary>
        /// 日志类型
        /// </summary>
        public int? LogType { get; set; }

        /// <summary>
        /// 用户名
        /// </summary>
        public string Username { get; set; }

        /// <summary>
        /// 起始时间
        /// </summary>
        public DateTime? startCreateTime { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime? endCreateTime { get; set; }
    }
}
