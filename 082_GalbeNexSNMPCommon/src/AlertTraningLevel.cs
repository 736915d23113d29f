namespace GalbeNex.SNMP.Common
{
    /// <summary>
    /// prtAlertTrainingLevel (Printer MIB, RFC 3805 PrtAlertTrainingLevelTC), read as an integer
    /// from column 3 of the alert table. Critical is not a Printer MIB value: it marks the alert the
    /// service makes itself for a printer that does not answer (-1, outside the MIB's range).
    /// </summary>
    public enum AlertTraningLevel
    {
        Critical = -1,
        Other = 1,
        Unknown = 2,
        Untrained = 3,
        Trained = 4,
        FieldService = 5,
        Management = 6,
        NoInterventionRequired = 7
    }
}
