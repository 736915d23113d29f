using GalbeNex.Business.Enums;

namespace GalbeNex.Web.Common
{
    /// <summary>
    /// 操作日志类型（OperationLogModel.LogType）
    /// </summary>
    public enum LogMethod
    {
        /// <summary>
        /// 预览文档
        /// </summary>
        PreviewDoc = OperationLogType.PreviewFile,
    }
}
