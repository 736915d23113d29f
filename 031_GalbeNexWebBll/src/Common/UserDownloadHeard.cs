/*
 * Numbers the user Excel columns from 1 to 12. GetText in UserDownloadHeardExtension gives each
 * column its heading.
 */
namespace GalbeNex.Web.Common
{
    /// <summary>
    /// 用户导出/导入Excel的列（顺序即导出列顺序）
    /// </summary>
    public enum UserDownloadHeard
    {
        UserCode = 1,
        UserName = 2,
        DepartmentName = 3,
        CardNo = 4,
        Email = 5,
        ColorAuth = 6,
        PrintAuth = 7,
        Alias = 8,
        IsColorCopy = 9,
        IsCopy = 10,
        IsScan = 11,
        Password = 12,
    }
}
