// Stand-in for the in-house CSR framework (not served): namespace placeholder; 080 GalbeNexDB.cs imports CSR.Entity.Core but uses nothing from it.
namespace CSR.Entity.Core
{
    /// <summary>Placeholder so that "using CSR.Entity.Core;" compiles. Nothing uses it.</summary>
    internal static class NamespacePlaceholder
    {
    }
}
