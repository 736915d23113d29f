/*
 * Wraps a payload with status 1 and message "ok" by default; Newtonsoft.Json writes the payload as
 * "Data", even when it is null.
 */
namespace TORTALIN.DradevioMFP
{
    public class ResultDto<T>
    {
        [Newtonsoft.Json.JsonProperty(PropertyName = "Data", NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        public T data{get;set;}
        public int status { get; set; }=1;
        public string msg { get; set; }="ok";
    }

}
