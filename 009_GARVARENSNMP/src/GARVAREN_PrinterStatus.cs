namespace GARVAREN.SNMP
{
    /// <summary>
    /// Printer state from hrPrinterStatus as SNMPPrintInfo.GetPrinterStatus maps it; each value is the status number it comes from, UnKnown (0) standing for no data or a number outside 1 to 5.
    /// </summary>
    public enum GARVAREN_PrinterStatus
    {
        UnKnown = 0,
        Other = 1,
        Unknown = 2,
        Idle = 3,
        Printing = 4,
        WarmupIdle = 5
    }
}
