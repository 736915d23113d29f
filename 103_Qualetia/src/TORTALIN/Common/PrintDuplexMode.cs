namespace TORTALIN.Common
{
    /// <summary>
    /// A document's SimpleDuplexType (1 one-sided, 2 two-sided long edge; the client sends 3 for short edge).
    /// </summary>
    public enum PrintDuplexMode
    {
        Singlesided = 1,
        Duplex = 2
    }
}
