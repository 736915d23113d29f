// Stand-in for the in-house CSR framework (not served): namespace placeholder; callers import CSR.Common.Encryption.SecurityKey but use nothing from it.
namespace CSR.Common.Encryption.SecurityKey
{
    /// <summary>Placeholder so that "using CSR.Common.Encryption.SecurityKey;" compiles. Nothing uses it.</summary>
    internal static class NamespacePlaceholder
    {
    }
}
