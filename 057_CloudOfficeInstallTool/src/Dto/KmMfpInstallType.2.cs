namespace CloudOfficeInstallTool.Dto
{
    /// <summary>
    /// 安装方式
    /// </summary>
    public enum KmMfpInstallType
    {
        /// <summary>
        /// 兜底值
        /// </summary>
        None = 0,
        /// <summary>
        /// 直接openapi安装
        /// </summary>
        KmOpenApi = 1,

        /// <summary>
        /// 浏览器方式
        /// </summary>
        KmOpenApiBrowser = 3
    }
}
