/*
 * Wraps a payload of type T with code defaulting to 1 and msg to "ok".
 */
using Newtonsoft.Json;

namespace CloudOfficeInstallTool.Common
{
    public class ResultDto<T>
    {
        [JsonProperty(PropertyName = "Data")]
        public T data { get; set; }

        public int code { get; set; } = 1;
        public string msg { get; set; } = "ok";
    }
}
