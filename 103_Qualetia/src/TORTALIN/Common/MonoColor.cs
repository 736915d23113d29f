namespace TORTALIN.Common
{
    /// <summary>
    /// The colour right the Drive server's Configure/ColorAuth returns: 1 black and white only (2 colour).
    /// </summary>
    public enum MonoColor
    {
        Mono = 1
    }
}
