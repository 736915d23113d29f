namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// 接口返回状态（ResultModel.Status 的值）
    /// <para>0-4 and 1000-1002 follow the client-side copy of these codes (Qualetia.Client.Common.ResultStatus:
    /// None, OK, Error, ServerError, Unknown, NeedRegister, NeedAuth, NeedLicense). The other codes have no
    /// counterpart there and are numbered in order. Other spellings found in the callers share the code of
    /// the member they name.</para>
    /// </summary>
    public enum ResultStatus
    {
        none = 0,
        /// <summary>
        /// 操作成功
        /// </summary>
        Success = 1,
        /// <summary>
        /// 请求错误
        /// </summary>
        Error = 2,
        /// <summary>
        /// 服务器发生错误（异常）
        /// </summary>
        Error500 = 3,
        UnKnown = 4,
        InvalidParam = 5,
        LackParam = 6,
        /// <summary>
        /// 非法字符
        /// </summary>
        XSSParam = 7,
        NotFoundUser = 8,
        UnknowException = 9,
        /// <summary>
        /// 设备未注册
        /// </summary>
        UnRegister = 1000,
        /// <summary>
        /// 刷卡打印未授权
        /// </summary>
        NotAuthCardLogon = 1001,
        /// <summary>
        /// 请求未授权
        /// </summary>
        ErrorLicense = 1002,
        /// <summary>
        /// 无权限使用打印机
        /// </summary>
        NoAuthUsePrinter = 1003,

        OK = Success,
        Ok = Success,
        ok = Success,
        连接成功 = Success,
        Exception = Error500,
        ServiceError = Error500,
        TeriminalDisabled = UnRegister,
        LicenseError = ErrorLicense,
        SwipingCardNotLicense = ErrorLicense,
        NoPrintAuthority = NoAuthUsePrinter,
        NotAllowToPrint = NoAuthUsePrinter
    }
}
