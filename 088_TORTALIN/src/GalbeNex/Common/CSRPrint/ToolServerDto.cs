namespace GalbeNex.Common.CSRPrint
{
    /// <summary>
    /// What the install tool needs to register the authentication app on one printer: the
    /// printer, and the addresses and ports of this SDK server.
    /// </summary>
    public class ToolServerDto
    {
        public int PrinterId { get; set; }
        public string Address { get; set; }
        public string Password { get; set; }
        public string ApiServer { get; set; }
        public string ApiSecondaryServer { get; set; }
        public int ApiAuthPort { get; set; }
        public int ApiPrintPort { get; set; }
        public int ApiScanPort { get; set; }
        public string AuthBrowserServer { get; set; }
        public string AuthSecondaryBrowserServer { get; set; }
        public int AuthBrowserPort { get; set; }
        public bool IsPrintJobChose { get; set; }
        public bool IsScanToMail { get; set; }
        public bool IsOpenApi { get; set; }
        public string openApiVersion { get; set; }
    }
}
