// Stand-in for the device vendor's OpenAPI SDK library CommonLibrary (not served): checks a request object against its definition tree.
using System;
using System.Collections;
using System.Globalization;
using System.Reflection;
using System.Text.RegularExpressions;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.CheckData
{
    /// <summary>
    /// Walks the definition tree and the request side by side, by property name. A DefineItem checks the
    /// value of the request property of the same name; a nested definition checks the nested request
    /// object (each element for an array). Returns null when all is well, the one error, or a MultiError
    /// holding all of them.
    /// </summary>
    public class Validater
    {
        public ParameterError Validate(object checkValue, object defineItem)
        {
            if (checkValue == null) throw new SDKLibraryArgumentNullException("checkValue");
            if (defineItem == null) throw new SDKLibraryArgumentNullException("defineItem");
            ParameterErrorList errors = new ParameterErrorList();
            CheckObject(checkValue, defineItem, checkValue.GetType().Name, errors);
            if (errors.Count == 0) return null;
            if (errors.Count == 1) return errors.ParameterError[0];
            return new ParameterError(ParameterError.ErrorCodes.MultiError, checkValue.GetType().Name, errors);
        }

        private void CheckObject(object value, object define, string path, ParameterErrorList errors)
        {
            foreach (PropertyInfo dp in define.GetType().GetProperties())
            {
                if (dp.Name == "ThisItem" || dp.GetIndexParameters().Length > 0) continue;
                object d = dp.GetValue(define, null);
                if (d == null) continue;
                PropertyInfo vp = value.GetType().GetProperty(dp.Name);
                if (vp == null) continue;
                object v = vp.GetValue(value, null);
                string p = path + "." + dp.Name;

                DefineItem item = d as DefineItem;
                if (item != null)
                {
                    CheckValue(v, item, p, errors);
                    continue;
                }
                DefineItem self = ThisItemOf(d);
                if (v == null)
                {
                    if (self != null && self.IsMust()) errors.Add(new ParameterError(ParameterError.ErrorCodes.NoExist, p, null));
                    continue;
                }
                IEnumerable list = v as IEnumerable;
                if (list != null && !(v is string))
                {
                    ParameterErrorList inner = new ParameterErrorList();
                    int i = 0;
                    foreach (object element in list)
                    {
                        if (element != null) CheckObject(element, d, p + "[" + i + "]", inner);
                        i++;
                    }
                    if (inner.Count > 0) errors.Add(new ParameterError(ParameterError.ErrorCodes.ArrayError, p, inner));
                    continue;
                }
                CheckObject(v, d, p, errors);
            }
        }

        private static DefineItem ThisItemOf(object define)
        {
            PropertyInfo pi = define.GetType().GetProperty("ThisItem");
            return pi == null ? null : pi.GetValue(define, null) as DefineItem;
        }

        private static void CheckValue(object v, DefineItem item, string path, ParameterErrorList errors)
        {
            string s = v == null ? null : System.Convert.ToString(v, CultureInfo.InvariantCulture);
            if (string.IsNullOrEmpty(s))
            {
                if (item.IsMust()) errors.Add(new ParameterError(ParameterError.ErrorCodes.NoExist, path, null));
                return;
            }
            if ((item.MinLength > 0 && s.Length < item.MinLength) || (item.MaxLength > 0 && s.Length > item.MaxLength))
            {
                errors.Add(new ParameterError(ParameterError.ErrorCodes.LengthError, path, null));
                return;
            }
            if (!string.IsNullOrEmpty(item.Pattern) && !Regex.IsMatch(s, "^(?:" + item.Pattern + ")$"))
            {
                errors.Add(new ParameterError(ParameterError.ErrorCodes.InvalidChar, path, null));
                return;
            }
            if (!string.IsNullOrEmpty(item.Values) && Array.IndexOf(item.Values.Split('|'), s) < 0)
            {
                errors.Add(new ParameterError(ParameterError.ErrorCodes.Overflow, path, null));
                return;
            }
            if (!string.IsNullOrEmpty(item.MinValue) || !string.IsNullOrEmpty(item.MaxValue))
            {
                decimal n;
                if (!decimal.TryParse(s, NumberStyles.Number, CultureInfo.InvariantCulture, out n))
                {
                    errors.Add(new ParameterError(ParameterError.ErrorCodes.NumericFormatError, path, null));
                    return;
                }
                if (!string.IsNullOrEmpty(item.MinValue) && n < decimal.Parse(item.MinValue, CultureInfo.InvariantCulture))
                    errors.Add(new ParameterError(ParameterError.ErrorCodes.MinError, path, null));
                else if (!string.IsNullOrEmpty(item.MaxValue) && n > decimal.Parse(item.MaxValue, CultureInfo.InvariantCulture))
                    errors.Add(new ParameterError(ParameterError.ErrorCodes.MaxError, path, null));
            }
        }
    }
}
