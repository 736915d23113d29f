// Stand-in for the in-house CSR framework (not served): namespace placeholder; callers import CSR.Common.CommonHelper but use nothing from it.
namespace CSR.Common.CommonHelper
{
    /// <summary>Placeholder so that "using CSR.Common.CommonHelper;" compiles. Nothing uses it.</summary>
    internal static class NamespacePlaceholder
    {
    }
}
