// Stand-in for the in-house CSR framework (not served): the level passed to LogUtils.WriteEvent.
namespace CSR.Logs
{
    /// <summary>
    /// Names match GalbeNex.Logs.DTO.LogLevel, onto which the WriteEvent handlers map it by name.
    /// </summary>
    public enum LogLevel
    {
        Debug,
        Info,
        Warn,
        Error,
        Fatal
    }
}
