namespace GalbeNex.Common.CSRPrint
{
    /// <summary>
    /// Answer of the install-tool API (api/tool/*), read by the install tool as Code/Msg/Data.
    /// </summary>
    public class ToolResultDto<T>
    {
        public int Code { get; set; }
        public string Msg { get; set; }
        public T Data { get; set; }
    }
}
