namespace TORTALIN.Common
{
    /// <summary>
    /// A document's PaperSource, the Windows paper bin numbers (15 automatic selection, 4 manual feed).
    /// </summary>
    public enum PrintPaperSource
    {
        Manual = 4,
        AutoSelect = 15
    }
}
