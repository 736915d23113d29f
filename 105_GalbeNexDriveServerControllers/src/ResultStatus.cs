namespace GalbeNex.DriveServer.Controllers
{
    /// <summary>
    /// 接口返回状态（ResultModel.Status 的值）；取值同 GalbeNex.Business.DTO.ResultStatus（1 成功，2 错误，3 异常）
    /// </summary>
    public enum ResultStatus
    {
        /// <summary>
        /// 操作成功
        /// </summary>
        OK = 1,
        /// <summary>
        /// 请求错误
        /// </summary>
        ERROR = 2,
        /// <summary>
        /// 服务器发生错误（异常）
        /// </summary>
        EXCEPTION = 3
    }
}
