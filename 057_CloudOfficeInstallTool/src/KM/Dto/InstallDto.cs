namespace CloudOfficeInstallTool.KM.Dto
{
    public class InstallDto
    {
        public InstallDto()
        {
            // openApiVersion starts as an empty string so it can be compared without a null check.
            // The other strings start as null, the ports and PrinterId as 0, and the flags as
            // false.
            openApiVersion = "";
        }
        public int PrinterId { get; set; }
        /// <summary>
        /// Ip address
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// Administrator password
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// Print server address
        /// </summary>
        public string ApiServer { get; set; }

        /// <summary>
        /// This is necessary when configuring a secondary print server
        /// </summary>
        public string ApiSecondaryServer { get; set; }

        /// <summary>
        /// Authentication print service port number
        /// </summary>
        public int ApiAuthPort { get; set; }

        /// <summary>
        /// Printing service port number
        /// </summary>
        public int ApiPrintPort { get; set; }

        /// <summary>
        /// Browser authentication server address
        /// </summary>
        public string AuthBrowserServer { get; set; }

        /// <summary>
        /// This is necessary when configuring a secondary server address for browser authentication
        /// </summary>
        public string AuthSecondaryBrowserServer { get; set; }

        /// <summary>
        /// Browser authenticates the http service port number
        /// </summary>
        public int AuthBrowserPort { get; set; }

        /// <summary>
        /// The remaining members have no defaults of their own.
        /// </summary>
        public bool IsPrintJobChose { get; set; }

        public bool IsScanToMail { get; set; }

        public int ApiScanPort { get; set; }

        public string openApiVersion { get; set; }

        public string PrinterBackgroundUrl { get; set; }

        public string QrcodeUrl { get; set; }

        public bool IsOpenApi { get; set; }

    }
}
