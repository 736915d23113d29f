// Stand-in for the in-house CSR framework (not served): namespace placeholder; callers import CSR.SDK.Konica but use nothing from it.
namespace CSR.SDK.Konica
{
    /// <summary>Placeholder so that "using CSR.SDK.Konica;" compiles. Nothing uses it.</summary>
    internal static class NamespacePlaceholder
    {
    }
}
