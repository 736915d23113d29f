// Stand-in for the in-house CSR framework (not served): namespace placeholder; callers import CSR.Linq but use nothing from it.
namespace CSR.Linq
{
    /// <summary>Placeholder so that "using CSR.Linq;" compiles. Nothing uses it.</summary>
    internal static class NamespacePlaceholder
    {
    }
}
