namespace TORTALIN.Common
{
    /// <summary>
    /// A document's ColorType as the Drive server stores it (1 black and white, 2 colour).
    /// </summary>
    public enum PrintColorMode
    {
        Monochrome = 1,
        Color = 2
    }
}
