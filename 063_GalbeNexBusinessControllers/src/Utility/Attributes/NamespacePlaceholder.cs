namespace GalbeNex.Business.Utility.Attributes
{
    /// <summary>Placeholder so that "using GalbeNex.Business.Utility.Attributes;" (PrintSdk controllers) compiles. Nothing uses it.</summary>
    internal static class NamespacePlaceholder
    {
    }
}
