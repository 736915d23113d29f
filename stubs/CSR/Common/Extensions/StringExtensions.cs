// Stand-in for the in-house CSR framework (not served): string extension used as "{0}".FormatThis(x).
namespace CSR.Common.Extensions
{
    public static class StringExtensions
    {
        public static string FormatThis(this string format, params object[] args)
        {
            return string.Format(format, args);
        }
    }
}
