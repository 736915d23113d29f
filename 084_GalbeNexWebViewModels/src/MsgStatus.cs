/*
 * Members after None take consecutive values, so OK is 1, Error is 3 and NeedLicense is 13.
 * Inserting a member shifts every later stored number.
 */
namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Web 请求结果状态（MsgModel.Status 中以整数保存，见 MsgStatusExtension）
    /// </summary>
    public enum MsgStatus
    {
        None = 0,
        OK,
        Success,
        Error,
        Exception,
        ServerError,
        Unknown,
        NotLogin,
        UserLoginTimeout,
        LoginInfoFault,
        UnAuth,
        NeedRegister,
        NeedAuth,
        NeedLicense
    }
}
