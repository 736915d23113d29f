// Stand-in for the device vendor's OpenAPI SDK library CommonLibrary (not served): copies values between a sequence library's IF objects and a message library's by path tables.
using System;
using System.Globalization;
using System.Reflection;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Convert
{
    /// <summary>
    /// Copies by a table of path pairs {message-side path, SDK-side path}; each path is the root class name
    /// followed by property names. returnValue true reads column 1 from input and writes column 0 of output
    /// (SDK IF to message), false reads column 0 and writes column 1 (message to SDK IF). Rows whose root
    /// names do not match the input and output classes are skipped. Nested objects are rebuilt as the
    /// destination property's own type and filled property by property (same names on both sides);
    /// arrays element by element; enums by member name; other values by conversion to the destination type.
    /// </summary>
    public class CopyValue
    {
        public void CopyTo(bool returnValue, string[,] targetArray, object input, object output)
        {
            if (targetArray == null) throw new SDKLibraryArgumentNullException("targetArray");
            if (input == null) throw new SDKLibraryArgumentNullException("input");
            if (output == null) throw new SDKLibraryArgumentNullException("output");

            int src = returnValue ? 1 : 0;
            int dst = returnValue ? 0 : 1;
            for (int i = 0; i < targetArray.GetLength(0); i++)
            {
                string[] from = targetArray[i, src].Split('.');
                string[] to = targetArray[i, dst].Split('.');
                if (from[0] != input.GetType().Name || to[0] != output.GetType().Name) continue;

                object value = input;
                for (int j = 1; j < from.Length && value != null; j++)
                {
                    PropertyInfo pi = value.GetType().GetProperty(from[j]);
                    value = pi == null ? null : pi.GetValue(value, null);
                }
                if (value == null) continue;

                object owner = output;
                for (int j = 1; j < to.Length; j++)
                {
                    PropertyInfo pi = owner.GetType().GetProperty(to[j]);
                    if (pi == null) break;
                    if (j == to.Length - 1)
                    {
                        pi.SetValue(owner, ConvertValue(value, pi.PropertyType), null);
                        break;
                    }
                    object next = pi.GetValue(owner, null);
                    if (next == null)
                    {
                        next = Activator.CreateInstance(pi.PropertyType);
                        pi.SetValue(owner, next, null);
                    }
                    owner = next;
                }
            }
        }

        public void CopyTo<TIn, TOut>(bool returnValue, string[,] targetArray, TIn input, TOut output)
        {
            CopyTo(returnValue, targetArray, (object)input, (object)output);
        }

        private static object ConvertValue(object value, Type target)
        {
            if (value == null) return null;
            Type type = Nullable.GetUnderlyingType(target) ?? target;
            if (type.IsInstanceOfType(value) && (type == typeof(string) || type.IsValueType)) return value;
            if (type.IsArray)
            {
                Array source = value as Array;
                if (source == null) return null;
                Array copy = Array.CreateInstance(type.GetElementType(), source.Length);
                for (int i = 0; i < source.Length; i++) copy.SetValue(ConvertValue(source.GetValue(i), type.GetElementType()), i);
                return copy;
            }
            if (type.IsEnum) return Enum.Parse(type, value.ToString());
            if (type == typeof(string)) return value.ToString();
            if (type.IsPrimitive || type == typeof(decimal) || type == typeof(DateTime))
                return System.Convert.ChangeType(value is Enum ? value.ToString() : value, type, CultureInfo.InvariantCulture);
            if (type == typeof(object)) return value;

            object result = Activator.CreateInstance(type);
            foreach (PropertyInfo pi in value.GetType().GetProperties())
            {
                if (!pi.CanRead || pi.GetIndexParameters().Length > 0) continue;
                PropertyInfo pi2 = type.GetProperty(pi.Name);
                if (pi2 == null || !pi2.CanWrite) continue;
                object v = pi.GetValue(value, null);
                if (v != null) pi2.SetValue(result, ConvertValue(v, pi2.PropertyType), null);
            }
            return result;
        }
    }
}
