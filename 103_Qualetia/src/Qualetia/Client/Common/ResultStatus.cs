//门户站服务返回的状态枚举值




namespace Qualetia.Client.Common
{
    /// <summary>
    /// The aliases share numeric values, so a status compares equal under any of its names.
    /// </summary>
    public enum ResultStatus
    {
        /// <summary>
        /// The default for an unset status, so a reply without a status never equals OK.
        /// </summary>
        None = 0,
        /// <summary>
        /// 服务处理完毕，没有错误，数据可用
        /// </summary>
        OK = 1,
        /// <summary>
        /// OK under the names the print client (TORTALIN.Client) uses
        /// </summary>
        SUCCESS = OK,
        /// <summary>
        /// Also OK, under another name.
        /// </summary>
        Succeeded = OK,
        /// <summary>
        /// 服务处理错误
        /// </summary>
        Error = 2,
        /// <summary>
        /// Error under the print client's name
        /// </summary>
        Fail = Error,
        /// <summary>
        /// 因为抛出异常等服务端问题，导致过程终止，数据不可用，错误信息不可直接使用
        /// </summary>
        ServerError = 3,
        /// <summary>
        /// ServerError under the print client's name: the request itself failed
        /// </summary>
        RequestError = ServerError,
        /// <summary>
        /// 未知调用方法
        /// </summary>
        Unknown = 4,
        /// <summary>
        /// 需要注册
        /// </summary>
        NeedRegister = 1000,
        /// <summary>
        /// 需要授权
        /// </summary>
        NeedAuth = 1001,
        /// <summary>
        /// 需要购买
        /// </summary>
        NeedLicense = 1002
    }
}
