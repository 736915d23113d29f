// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): writes a setup request's settings as XML elements and reads the device's answer back into the Facade classes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Xml;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// Each public read/write (or read-only object) property becomes an element of its name; a
    /// list becomes one child element per item, named after the item's class; an object whose
    /// class is derived from the property's type carries its class name in the attribute "type".
    /// </summary>
    internal static class SetupXml
    {
        public static void Write(XmlWriter writer, string name, object value)
        {
            if (value == null)
                return;
            writer.WriteStartElement(name);
            WriteContent(writer, value);
            writer.WriteEndElement();
        }

        private static void WriteContent(XmlWriter writer, object value)
        {
            Type type = value.GetType();
            if (IsSimple(type))
            {
                writer.WriteString(ToText(value));
                return;
            }
            if (value is byte[])
            {
                writer.WriteString(System.Convert.ToBase64String((byte[])value));
                return;
            }
            writer.WriteAttributeString("type", type.FullName);
            if (value is IEnumerable)
            {
                foreach (object item in (IEnumerable)value)
                    Write(writer, item == null ? "Item" : item.GetType().Name, item);
                return;
            }
            foreach (PropertyInfo p in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (p.GetIndexParameters().Length == 0 && p.CanRead)
                    Write(writer, p.Name, p.GetValue(value, null));
            }
        }

        /// <summary>Builds an object of the element's "type" (or of type) from the element.</summary>
        public static object Read(XmlElement element, Type type)
        {
            if (element == null)
                return null;
            if (IsSimple(type))
                return FromText(element.InnerText, type);
            if (type == typeof(byte[]))
                return System.Convert.FromBase64String(element.InnerText);
            string typeName = element.GetAttribute("type");
            if (typeName.Length > 0)
            {
                Type named = FindType(typeName);
                if (named != null && type.IsAssignableFrom(named))
                    type = named;
            }
            object value = Activator.CreateInstance(type);
            if (value is IList)
            {
                Type itemType = ItemType(type);
                foreach (XmlNode node in element.ChildNodes)
                    if (node is XmlElement)
                        ((IList)value).Add(Read((XmlElement)node, itemType));
                return value;
            }
            foreach (PropertyInfo p in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (p.GetIndexParameters().Length > 0)
                    continue;
                XmlElement child = element[p.Name];
                if (child == null)
                    continue;
                if (p.CanWrite)
                    p.SetValue(value, Read(child, p.PropertyType), null);
                else if (typeof(IList).IsAssignableFrom(p.PropertyType) && p.GetValue(value, null) != null)
                {
                    IList list = (IList)p.GetValue(value, null);
                    list.Clear();
                    foreach (IList item in new[] { (IList)Read(child, p.PropertyType) })
                        foreach (object o in item)
                            list.Add(o);
                }
            }
            return value;
        }

        private static Type ItemType(Type listType)
        {
            for (Type t = listType; t != null; t = t.BaseType)
                if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
                    return t.GetGenericArguments()[0];
            return typeof(string);
        }

        private static Type FindType(string fullName)
        {
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type t = assembly.GetType(fullName);
                if (t != null)
                    return t;
            }
            return null;
        }

        private static bool IsSimple(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime) || type == typeof(Uri);
        }

        private static string ToText(object value)
        {
            if (value is bool)
                return (bool)value ? "true" : "false";
            if (value is DateTime)
                return ((DateTime)value).ToString("o", CultureInfo.InvariantCulture);
            return System.Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        private static object FromText(string text, Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type == typeof(string))
                return text;
            if (type.IsEnum)
                return Enum.Parse(type, text);
            if (type == typeof(bool))
                return XmlConvert.ToBoolean(text);
            if (type == typeof(Uri))
                return new Uri(text, UriKind.RelativeOrAbsolute);
            if (type == typeof(DateTime))
                return DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
            return System.Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
        }
    }
}
