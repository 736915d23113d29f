// Stand-in for the in-house CSR framework (not served): JSON through Newtonsoft.Json.
using Newtonsoft.Json;

namespace CSR.Common
{
    public static class JsonUtils
    {
        private static readonly JsonSerializerSettings settings = new JsonSerializerSettings
        {
            ReferenceLoopHandling = ReferenceLoopHandling.Ignore
        };

        /// <summary>Returns null if the object cannot be serialized (callers write "?? string.Empty").</summary>
        public static string Serialize(this object obj)
        {
            try
            {
                return JsonConvert.SerializeObject(obj, settings);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>Returns default(T) for empty or malformed text (callers null-check the result).</summary>
        public static T Deserialize<T>(this string json)
        {
            if (string.IsNullOrEmpty(json))
            {
                return default(T);
            }
            try
            {
                return JsonConvert.DeserializeObject<T>(json, settings);
            }
            catch
            {
                return default(T);
            }
        }
    }
}
