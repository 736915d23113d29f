/*
 * Copies settings from an XML file into a SQLiteConfig, two element levels deep: each element
 * child of the root is a node, and each element child of that node is a setting whose trimmed
 * inner text becomes the value. If the file is missing, nothing is changed.
 */
using System.IO;
using System.Xml;

namespace GalbeNex.Config
{
    public static class ImportConfig
    {
        public static void Import(string xmlFile, SQLiteConfig config)
        {
            if (File.Exists(xmlFile))
            {
                var doc = new XmlDocument();
                // With no resolver, the loader does not fetch external DTDs or entities that the
                // file refers to.
                doc.XmlResolver = null;
                using (var fs = File.OpenRead(xmlFile))
                {
                    doc.Load(fs);
                }

                if (doc.ChildNodes.Count > 0)
                {
                    XmlElement root = doc.DocumentElement;
                    if (root != null)
                    {
                        foreach (XmlNode r in root.ChildNodes)
                        {
                            if (r is XmlElement)
                            {
                                foreach (XmlNode c in r.ChildNodes)
                                {
                                    if (c is XmlElement)
                                    {
                                        // For example, <root><db><host> x </host></db></root>
                                        // stores node "db", name "host", value "x". Any deeper
                                        // elements only add their text to the value.
                                        config.Set(r.Name, c.Name, (c.InnerText ?? "").Trim());
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
