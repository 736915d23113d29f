// Stand-in for the device vendor's OpenAPI SDK library CommonLibrary (not served): reads a device message into a request object and writes a response object as the reply, by property name.
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Receive
{
    public static class FacadeXml
    {
        /// <summary>Sets each writable property that has a same-named child element (scalars, streams as base64, nested objects).</summary>
        public static void Read(XmlElement element, object target)
        {
            IFacadeXmlReadable readable = target as IFacadeXmlReadable;
            if (readable != null) { readable.ReadXml(element); return; }
            foreach (PropertyInfo p in target.GetType().GetProperties())
            {
                XmlElement child = element[p.Name];
                if (child == null) continue;
                Type t = p.PropertyType;
                if (IsScalar(t))
                {
                    if (p.CanWrite) p.SetValue(target, Parse(t, child.InnerText), null);
                }
                else if (t == typeof(Stream))
                {
                    if (p.CanWrite) p.SetValue(target, new MemoryStream(System.Convert.FromBase64String(child.InnerText.Trim())), null);
                }
                else if (t.IsGenericType && typeof(IList).IsAssignableFrom(t))
                {
                    IList list = (IList)p.GetValue(target, null);
                    if (list == null && p.CanWrite)
                    {
                        list = (IList)Activator.CreateInstance(t);
                        p.SetValue(target, list, null);
                    }
                    if (list == null) continue;
                    list.Clear();
                    Type itemType = t.GetGenericArguments()[0];
                    foreach (XmlNode node in child.ChildNodes)
                    {
                        XmlElement item = node as XmlElement;
                        if (item == null) continue;
                        if (IsScalar(itemType)) list.Add(Parse(itemType, item.InnerText));
                        else if (itemType.GetConstructor(Type.EmptyTypes) != null)
                        {
                            object value = Activator.CreateInstance(itemType);
                            Read(item, value);
                            list.Add(value);
                        }
                    }
                }
                else if (t.IsClass && !t.IsArray)
                {
                    object value = p.GetValue(target, null);
                    if (value == null && p.CanWrite && t.GetConstructor(Type.EmptyTypes) != null)
                    {
                        value = Activator.CreateInstance(t);
                        p.SetValue(target, value, null);
                    }
                    if (value != null) Read(child, value);
                }
            }
        }

        /// <summary>The response as &lt;root&gt; with one element per readable property that has a value.</summary>
        public static string Write(string root, object source)
        {
            StringBuilder sb = new StringBuilder();
            using (XmlWriter w = XmlWriter.Create(sb, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                w.WriteStartElement(root);
                WriteMembers(w, source, 0);
                w.WriteEndElement();
            }
            return sb.ToString();
        }

        private static void WriteMembers(XmlWriter w, object source, int depth)
        {
            foreach (PropertyInfo p in source.GetType().GetProperties())
            {
                if (p.GetIndexParameters().Length > 0) continue;
                object value = p.GetValue(source, null);
                if (value == null) continue;
                WriteValue(w, p.Name, value, depth);
            }
        }

        private static void WriteValue(XmlWriter w, string name, object value, int depth)
        {
            Type t = value.GetType();
            if (IsScalar(t))
            {
                w.WriteElementString(name, System.Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture));
            }
            else if (value is Stream)
            {
                Stream s = (Stream)value;
                MemoryStream copy = new MemoryStream();
                if (s.CanSeek) s.Position = 0;
                s.CopyTo(copy);
                w.WriteElementString(name, System.Convert.ToBase64String(copy.ToArray()));
            }
            else if (depth < 4 && value is IEnumerable)
            {
                w.WriteStartElement(name);
                foreach (object item in (IEnumerable)value)
                {
                    if (item != null) WriteValue(w, "Item", item, depth + 1);
                }
                w.WriteEndElement();
            }
            else if (depth < 4)
            {
                w.WriteStartElement(name);
                WriteMembers(w, value, depth + 1);
                w.WriteEndElement();
            }
        }

        private static bool IsScalar(Type t)
        {
            return t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime)
                || t == typeof(System.Net.Mail.MailAddress);
        }

        private static object Parse(Type t, string text)
        {
            if (t == typeof(string)) return text;
            if (t.IsEnum) return Enum.Parse(t, text, true);
            return System.Convert.ChangeType(text, t, System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
