namespace TORTALIN.DradevioMFP
{
    /// <summary>
    /// 工具管控结果：the JSON the install tool prints as its last line (Code 0 = installed).
    /// </summary>
    public class ToolInstallResultDto
    {
        public int Code { get; set; }
        public string Msg { get; set; }
        /// <summary>The serial number the tool reports.</summary>
        public string Sn { get; set; }
    }
}
