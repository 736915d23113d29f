// Stand-in for the in-house CSR framework (not served): one directory entry found by ADDomain.
using System;
using System.Collections;
using System.DirectoryServices;
using System.Linq;

namespace CSR.ActiveDirectory
{
    public class ADInfoModel : IDisposable
    {
        /// <summary>The entry's "name" attribute (else the value of its first RDN).</summary>
        public string Name { get; set; }

        /// <summary>The ADsPath, e.g. "LDAP://corp.local/OU=Sales,DC=corp,DC=local".</summary>
        public string Path { get; set; }

        /// <summary>The most specific objectClass, e.g. "user" or "organizationalUnit".</summary>
        public string SchemaClassName { get; set; }

        public Guid Guid { get; set; }

        public ADPropertyCollection Properties { get; private set; }

        public ADInfoModel()
        {
            Properties = new ADPropertyCollection();
        }

        /// <summary>
        /// Copies a search result: each attribute's values as text joined by ',' (objectguid as a
        /// Guid, other binary values as Base64).
        /// </summary>
        internal static ADInfoModel From(SearchResult result)
        {
            var m = new ADInfoModel { Path = result.Path };
            foreach (string name in result.Properties.PropertyNames)
            {
                ResultPropertyValueCollection values = result.Properties[name];
                string text = string.Join(",", values.Cast<object>().Select(v => ToText(name, v)));
                m.Properties.Add(name, text);
                if (string.Equals(name, "objectguid", StringComparison.OrdinalIgnoreCase) && values.Count > 0 && values[0] is byte[])
                {
                    m.Guid = new Guid((byte[])values[0]);
                }
                if (string.Equals(name, "objectclass", StringComparison.OrdinalIgnoreCase) && values.Count > 0)
                {
                    m.SchemaClassName = Convert.ToString(values[values.Count - 1]);
                }
            }
            m.Name = m.Properties["name"];
            if (string.IsNullOrEmpty(m.Name))
            {
                string dn = m.Properties["distinguishedname"] ?? result.Path ?? string.Empty;
                int slash = dn.LastIndexOf('/');
                string rdn = dn.Substring(slash + 1).Split(',')[0];
                int eq = rdn.IndexOf('=');
                m.Name = eq >= 0 ? rdn.Substring(eq + 1) : rdn;
            }
            return m;
        }

        private static string ToText(string name, object value)
        {
            byte[] bytes = value as byte[];
            if (bytes != null)
            {
                return bytes.Length == 16 && name.Equals("objectguid", StringComparison.OrdinalIgnoreCase)
                    ? new Guid(bytes).ToString()
                    : Convert.ToBase64String(bytes);
            }
            return Convert.ToString(value);
        }

        public void Dispose()
        {
            Properties.Clear();
        }
    }
}
