// Stand-in for the in-house CSR framework (not served): the handler type of LogUtils.WriteEvent.
namespace CSR.Logs
{
    public delegate void LogWriteEvent(LogLevel level, string msg);
}
