namespace GARVAREN.SNMP
{
    /// <summary>
    /// Device state as SNMPPrintInfo.GetDeviceStatus maps it; each value is the number it comes from, UnKnown (0) standing for no data or a number outside 1 to 5.
    /// </summary>
    public enum GARVAREN_DeviceStatus
    {
        UnKnown = 0,
        Other = 1,
        Unknow = 2,
        Running = 3,
        Warning = 4,
        Testing = 5
    }
}
