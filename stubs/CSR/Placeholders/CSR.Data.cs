// Stand-in for the in-house CSR framework (not served): namespace placeholder; callers import CSR.Data but use nothing from it.
namespace CSR.Data
{
    /// <summary>Placeholder so that "using CSR.Data;" compiles. Nothing uses it.</summary>
    internal static class NamespacePlaceholder
    {
    }
}
