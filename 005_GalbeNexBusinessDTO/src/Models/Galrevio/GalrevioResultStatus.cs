/*
 * No values are assigned, so the members number from 0. Success is 0, unlike ResultStatus.Success,
 * which is 1.
 */
namespace GalbeNex.Business.DTO.Models.Galrevio
{
    /// <summary>
    /// LDAP 接口处理结果
    /// </summary>
    public enum GalrevioResultStatus
    {
        Success,
        Failed,
        Exception,
        InvalidParam,
        UnRegister,
        NoPrintAuthority,
        NoPrinterAuthority
    }
}
