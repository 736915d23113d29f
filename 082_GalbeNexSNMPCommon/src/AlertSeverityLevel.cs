namespace GalbeNex.SNMP.Common
{
    /// <summary>
    /// prtAlertSeverityLevel (Printer MIB, RFC 3805 PrtAlertSeverityLevelTC), read as an integer
    /// from column 2 of the alert table.
    /// </summary>
    public enum AlertSeverityLevel
    {
        Other = 1,
        Critical = 3,
        Warning = 4,
        WarningBinaryChangeEvent = 5
    }
}
