namespace GalbeNex.SNMP.Common
{
    /// <summary>
    /// prtAlertCode (Printer MIB, RFC 3805 PrtAlertCodeTC), read as an integer from column 7 of the
    /// alert table; codes are kept as numbers. PrtAlertDescription is not a Printer MIB code: it marks
    /// the alert the service makes itself for a printer that does not answer, whose text is in the
    /// description (-1, outside the MIB's range).
    /// </summary>
    public enum AlertCode
    {
        PrtAlertDescription = -1,
        Other = 1,
        Unknown = 2
    }
}
