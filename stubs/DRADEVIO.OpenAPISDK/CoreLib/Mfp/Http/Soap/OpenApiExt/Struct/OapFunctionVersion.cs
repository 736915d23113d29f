// Stand-in for the device vendor's OpenAPI SDK library CoreLib (not served): a function version "Major.Minor" of one application type, ordered by Major then Minor.
using DRADEVIO.CoreLib.Mfp.Common;

namespace DRADEVIO.CoreLib.Mfp.Http.Soap.OpenApiExt.Struct
{
    public class OapFunctionVersion
    {
        public OapFunctionVersion(ApplicationType type, int major, int minor)
        {
            Type = type;
            Major = major;
            Minor = minor;
        }

        public ApplicationType Type { get; private set; }
        public int Major { get; private set; }
        public int Minor { get; private set; }

        /// <summary>"4.12" of that type; null or text that is no version gives null.</summary>
        internal static OapFunctionVersion Parse(ApplicationType type, string text)
        {
            if (string.IsNullOrEmpty(text))
                return null;
            string[] parts = text.Split('.');
            int major, minor;
            if (parts.Length != 2 || !int.TryParse(parts[0], out major) || !int.TryParse(parts[1], out minor))
                return null;
            return new OapFunctionVersion(type, major, minor);
        }

        private static int Compare(OapFunctionVersion a, OapFunctionVersion b)
        {
            return a.Major != b.Major ? a.Major.CompareTo(b.Major) : a.Minor.CompareTo(b.Minor);
        }

        public static bool operator >=(OapFunctionVersion a, OapFunctionVersion b) { return Compare(a, b) >= 0; }
        public static bool operator <=(OapFunctionVersion a, OapFunctionVersion b) { return Compare(a, b) <= 0; }

        public override string ToString()
        {
            return Major + "." + Minor;
        }
    }
}
