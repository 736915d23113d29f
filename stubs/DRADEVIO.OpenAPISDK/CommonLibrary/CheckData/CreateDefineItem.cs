// Stand-in for the device vendor's OpenAPI SDK library CommonLibrary (not served): fills a definition tree from the definition file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.CheckData
{
    /// <summary>
    /// Builds the definition tree of a message: every DefineItem property gets an item named after the
    /// element, every nested definition class an instance, and the limits come from the definition file.
    /// The file (stand-in format) holds
    /// &lt;DefineItems&gt;&lt;Item path="AppReqExtX.Setting.Port" kdms="MustElement" min="1" max="65535"
    /// minLength="" maxLength="" pattern="" values="a|b"/&gt;&lt;/DefineItems&gt;, a path being the message's
    /// class name and its property names. It is defineFileName (relative to folderPath when not rooted),
    /// or else folderPath/wsdlID.xml when that exists; without a file the items carry no limits.
    /// </summary>
    public class CreateDefineItem
    {
        private readonly Dictionary<string, XmlElement> m_Items = new Dictionary<string, XmlElement>(StringComparer.Ordinal);

        public CreateDefineItem(string wsdlID, string folderPath, string defineFileName)
        {
            if (wsdlID == null) throw new SDKLibraryArgumentNullException("wsdlID");
            if (folderPath == null) throw new SDKLibraryArgumentNullException("folderPath");
            WSDLID = wsdlID;
            FolderPath = folderPath;

            string path = null;
            if (defineFileName != null)
            {
                path = Path.IsPathRooted(defineFileName) ? defineFileName : Path.Combine(folderPath, defineFileName);
                if (!File.Exists(path)) throw new SDKLibraryFileCommonException("Definition file not found: " + path);
            }
            else if (File.Exists(Path.Combine(folderPath, wsdlID + ".xml")))
            {
                path = Path.Combine(folderPath, wsdlID + ".xml");
            }
            DefineFilePath = path;
            if (path == null) return;

            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(path);
                foreach (XmlElement e in doc.GetElementsByTagName("Item"))
                {
                    m_Items[e.GetAttribute("path")] = e;
                }
            }
            catch (XmlException e)
            {
                throw new SDKLibraryFileCommonException("Definition file is not valid XML: " + path, e);
            }
        }

        public string WSDLID { get; private set; }
        public string FolderPath { get; private set; }
        public string DefineFilePath { get; private set; }

        /// <summary>Fills the given definition object in place (it stays the same object).</summary>
        public void Create(ref object target)
        {
            if (target == null) throw new SDKLibraryArgumentNullException("target");
            Fill(target, target.GetType().Name, 0);
        }

        private void Fill(object target, string path, int depth)
        {
            foreach (PropertyInfo pi in target.GetType().GetProperties())
            {
                if (!pi.CanWrite || pi.GetIndexParameters().Length > 0) continue;
                Type t = pi.PropertyType;
                string itemPath = pi.Name == "ThisItem" ? path : path + "." + pi.Name;
                if (typeof(DefineItem).IsAssignableFrom(t))
                {
                    DefineItem item = (DefineItem)Activator.CreateInstance(t);
                    item.Name = pi.Name == "ThisItem" ? target.GetType().Name : pi.Name;
                    Apply(item, itemPath);
                    pi.SetValue(target, item, null);
                }
                else if (t.IsClass && !t.IsArray && t != typeof(string) && t.Namespace != null
                         && !t.Namespace.StartsWith("System") && depth < 32 && t.GetConstructor(Type.EmptyTypes) != null)
                {
                    object child = Activator.CreateInstance(t);
                    Fill(child, itemPath, depth + 1);
                    pi.SetValue(target, child, null);
                }
            }
        }

        private void Apply(DefineItem item, string path)
        {
            XmlElement e;
            if (!m_Items.TryGetValue(path, out e)) return;
            if (e.HasAttribute("kdms")) item.KDMSTypeName = e.GetAttribute("kdms");
            if (e.HasAttribute("min")) item.MinValue = e.GetAttribute("min");
            if (e.HasAttribute("max")) item.MaxValue = e.GetAttribute("max");
            int n;
            if (int.TryParse(e.GetAttribute("minLength"), out n)) item.MinLength = n;
            if (int.TryParse(e.GetAttribute("maxLength"), out n)) item.MaxLength = n;
            if (e.HasAttribute("pattern")) item.Pattern = e.GetAttribute("pattern");
            if (e.HasAttribute("values")) item.Values = e.GetAttribute("values");
        }
    }
}
