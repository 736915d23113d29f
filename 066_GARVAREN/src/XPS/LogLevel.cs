namespace GARVAREN.XPS
{
    /// <summary>
    /// None is 0, the default. The members after it rise in severity.
    /// </summary>
    public enum LogLevel
    {
        /// <summary>
        /// 不记录日志
        /// </summary>
        None,

        /// <summary>
        /// 调试
        /// </summary>
        Debug,

        /// <summary>
        /// 信息
        /// </summary>
        Info,

        /// <summary>
        /// 错误
        /// </summary>
        Error,

        /// <summary>
        /// 严重错误
        /// </summary>
        Fatal,       
    }
}
