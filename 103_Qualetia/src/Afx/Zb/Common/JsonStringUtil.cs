using Newtonsoft.Json;

namespace Afx.Zb.Common
{
    /// <summary>
    /// JSON text of the client's requests and the servers' replies (Newtonsoft.Json).
    /// </summary>
    public static class JsonStringUtil
    {
        public static string Serialize(object obj)
        {
            return JsonConvert.SerializeObject(obj);
        }

        /// <summary>
        /// Empty text gives default(T); malformed text throws, as the callers catch it.
        /// </summary>
        public static T Deserialize<T>(string json)
        {
            if (string.IsNullOrEmpty(json))
            {
                return default(T);
            }
            return JsonConvert.DeserializeObject<T>(json);
        }
    }
}
