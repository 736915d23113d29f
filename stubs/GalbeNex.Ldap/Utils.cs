// Stand-in for an LDAP BER codec library (not served): small text helper used when dumping attribute trees.
using System.Text;

namespace GalbeNex.Ldap
{
    public static class Utils
    {
        public static string Repeat(string value, int count)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < count; i++)
            {
                sb.Append(value);
            }
            return sb.ToString();
        }
    }
}
