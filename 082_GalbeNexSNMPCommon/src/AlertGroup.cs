namespace GalbeNex.SNMP.Common
{
    /// <summary>
    /// prtAlertGroup (Printer MIB, RFC 3805 PrtAlertGroupTC), read as an integer from column 4 of
    /// the alert table.
    /// </summary>
    public enum AlertGroup
    {
        Other = 1,
        HostResourcesMIBStorageTable = 3,
        HostResourcesMIBDeviceTable = 4,
        GeneralPrinter = 5,
        Cover = 6,
        Localization = 7,
        Input = 8,
        Output = 9,
        Marker = 10,
        MarkerSupplies = 11,
        MarkerColorant = 12,
        MediaPath = 13,
        Channel = 14,
        Interpreter = 15,
        ConsoleDisplayBuffer = 16,
        ConsoleLights = 17,
        Alert = 18,
        FinDevice = 30,
        FinSupply = 31,
        FinSupplyMediaInput = 32,
        FinAttribute = 33
    }
}
