// Stand-in for the in-house CSR framework (not served): cache key patterns and db numbers read from an XML key file.
using System;
using System.IO;
using System.Xml;

namespace CSR.Cache
{
    /// <summary>
    /// Key file format: the root holds one element per node, with the db number in its "db"
    /// attribute, and one element per name whose text is the key (a string.Format pattern):
    /// <code>
    /// &lt;CacheKey&gt;
    ///   &lt;SystemData db="0"&gt;&lt;WebMethod&gt;SystemData:WebMethod&lt;/WebMethod&gt;&lt;/SystemData&gt;
    ///   &lt;ParamData db="1"&gt;&lt;UserAmount&gt;ParamData:UserAmount:{0}&lt;/UserAmount&gt;&lt;/ParamData&gt;
    /// &lt;/CacheKey&gt;
    /// </code>
    /// The file is read once, in the constructor. GetKey gives null for a name that is not there;
    /// GetDb gives 0 for a node without a db number.
    /// </summary>
    public class CacheKey
    {
        private readonly XmlDocument doc = new XmlDocument();

        public CacheKey(string keyFile)
        {
            doc.XmlResolver = null;
            if (File.Exists(keyFile))
            {
                using (var fs = File.OpenRead(keyFile))
                {
                    doc.Load(fs);
                }
            }
        }

        private XmlElement Node(string node)
        {
            return doc.DocumentElement == null || string.IsNullOrEmpty(node) ? null : doc.DocumentElement[node];
        }

        public string GetKey(string node, string name)
        {
            XmlElement n = Node(node);
            XmlElement k = n == null || string.IsNullOrEmpty(name) ? null : n[name];
            return k == null ? null : k.InnerText.Trim();
        }

        public long GetDb(string node)
        {
            XmlElement n = Node(node);
            long db;
            return n != null && long.TryParse(n.GetAttribute("db"), out db) ? db : 0;
        }
    }
}
