/*
 * Holds process-wide key/value data in one static dictionary shared by every caller. Get, Set,
 * Remove and Clear act on it directly, and a null or empty key is ignored: Get then returns null
 * and Remove returns false.
 */
using System.Collections.Generic;
using CSR.Common;

namespace GalbeNex.SDK.Dradevio.Common
{
    public class ApplicationData
    {
        /// <summary>
        /// A single store for the whole process, so Clear empties it for every caller at once.
        /// </summary>
        private static SafeDictionary<string, object> data = new SafeDictionary<string, object>();

        public static object Get(string key)
        {
            object value = null;
            if (!string.IsNullOrEmpty(key))
            {
                value = data[key];
            }
            return value;
        }

        public static void Set(string key, object value)
        {
            if (!string.IsNullOrEmpty(key))
            {
                data[key] = value;
            }
        }

        public static bool Remove(string key)
        {
            bool b = false;
            if (!string.IsNullOrEmpty(key))
            {
                b = data.Remove(key);
            }
            return b;
        }

        public static void Clear()
        {
            data.Clear();
        }
    }
}
