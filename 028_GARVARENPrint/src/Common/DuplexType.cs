namespace GalbeNex.Common
{
    /// <summary>
    /// PrintParaDto.SimpleDuplexType of the print helper: 1 one-sided, 2 two-sided bound on the long
    /// edge (上下), 3 two-sided bound on the short edge (左右).
    /// </summary>
    public enum DuplexType
    {
        Onesided = 1,
        LongSide = 2,
        ShortSide = 3
    }
}
