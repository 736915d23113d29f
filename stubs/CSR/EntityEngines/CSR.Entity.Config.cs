// Stand-in for the in-house CSR framework (not served): namespace placeholder; 080 GalbeNexDB.cs imports CSR.Entity.Config but uses nothing from it.
namespace CSR.Entity.Config
{
    /// <summary>Placeholder so that "using CSR.Entity.Config;" compiles. Nothing uses it.</summary>
    internal static class NamespacePlaceholder
    {
    }
}
