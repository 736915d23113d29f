// Stand-in for the in-house CSR framework (not served): namespace placeholder; callers import CSR.HttpClient but use nothing from it.
namespace CSR.HttpClient
{
    /// <summary>Placeholder so that "using CSR.HttpClient;" compiles. Nothing uses it.</summary>
    internal static class NamespacePlaceholder
    {
    }
}
