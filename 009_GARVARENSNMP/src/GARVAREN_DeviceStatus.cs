namespace GARVAREN.SNMP
{
    /// <summary>
    /// Device state from hrDeviceStatus as SNMPPrintInfo.GetDeviceStatus maps it: unknown(1) Unknow, running(2) Running, warning(3) Warning, testing(4) Testing, down(5) Down; UnKnown (0) standing for no data or a number outside 1 to 5. No status number gives Other.
    /// </summary>
    public enum GARVAREN_DeviceStatus
    {
        UnKnown = 0,
        Other = 1,
        Unknow = 2,
        Running = 3,
        Warning = 4,
        Testing = 5,
        Down = 6
    }
}
