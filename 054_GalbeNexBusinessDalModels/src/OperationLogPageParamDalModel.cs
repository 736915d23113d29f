using System;

namespace GalbeNex.Business.DalModels
{
    /// <summary>
    /// startCreateTime and endCreateTime are each nullable, so either end of the time range can be
    /// left open.
    /// </summary>
    public class OperationLogPageParamDalModel:PageDataParamDalModel
    {
        /// <summary>
        /// 日志类型（1管理员登录，2系统操作日志）
        /// </summary>
        public int? LogType { get; set; }
        /// <summary>
        /// 用户账号
        /// </summary>
        public string Username { get; set; }
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime? startCreateTime { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime? endCreateTime { get; set; }
    }
}
