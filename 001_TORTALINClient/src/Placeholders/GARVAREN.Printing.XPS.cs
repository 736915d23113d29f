namespace GARVAREN.Printing.XPS
{
    /// <summary>Placeholder so that Program.cs's "using GARVAREN.Printing.XPS;" compiles; 101 has no such namespace and nothing from it is used.</summary>
    internal static class NamespacePlaceholder
    {
    }
}
