// Stand-in for the in-house CSR framework (not served): turns request text into the simple types actions and models take.
using System;
using System.ComponentModel;
using System.Globalization;

namespace CSR.Web.Mvc
{
    internal static class RequestValue
    {
        /// <summary>Simple types: primitives, enums, string, decimal, DateTime, Guid and their nullable forms.</summary>
        public static bool IsSimple(Type type)
        {
            Type t = Nullable.GetUnderlyingType(type) ?? type;
            return t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime) || t == typeof(Guid);
        }

        /// <summary>
        /// Converts the text (invariant culture; "on" reads as true for bool). Null or empty text, or
        /// text that does not convert, gives false and leaves value as the caller's default.
        /// </summary>
        public static bool TryConvert(string text, Type type, out object value)
        {
            value = null;
            if (string.IsNullOrEmpty(text))
            {
                return false;
            }
            Type t = Nullable.GetUnderlyingType(type) ?? type;
            try
            {
                if (t == typeof(string))
                {
                    value = text;
                }
                else if (t == typeof(bool) && (text == "on" || text.Contains(",")))
                {
                    // A checkbox posts "on", and a checkbox with a hidden field posts "true,false".
                    value = text == "on" || text.Split(',')[0].Trim().Equals("true", StringComparison.OrdinalIgnoreCase);
                }
                else if (t.IsEnum)
                {
                    value = Enum.Parse(t, text, true);
                }
                else
                {
                    value = TypeDescriptor.GetConverter(t).ConvertFromString(null, CultureInfo.InvariantCulture, text.Trim());
                }
                return true;
            }
            catch (Exception)
            {
                value = null;
                return false;
            }
        }
    }
}
