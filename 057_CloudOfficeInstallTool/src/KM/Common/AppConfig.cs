/*
 * Holds one application's connection settings: a primary and a secondary server, each with an
 * address, port and URI, plus an SSL flag, a key-file path, a client-certificate path and two
 * function-version records. The constructor gives every string a value, so none starts null.
 */
using System;

namespace CloudOfficeInstallTool.KM.Common
{
    public class AppConfig
    {
        public string Name;
        public string ID;
        public string PrimaryServerAddress;
        public string SecondaryServerAddress;

        public int PrimaryServerPort;
        public int SecondaryServerPort;
        public bool SSL;

        public string SLKFile;

        /// <summary>
        /// Each new FuncVer starts with Highest 0.0 and an empty List, so an unset version reads as
        /// major 0, minor 0.
        /// </summary>
        public MFPConfig.FV.FuncVer AppFunctionVersion;

        public MFPConfig.FV.FuncVer SetupFunctionVersion;
        public string ClientCertificatePath;

        public string PrimaryServerConnectionDestinationURI;
        public string SecondaryServerConnectionDestinationURI;

        public AppConfig()
        {
            this.Name = string.Empty;
            this.ID = string.Empty;

            this.PrimaryServerAddress = string.Empty;
            this.PrimaryServerPort = 50003;

            this.SecondaryServerAddress = string.Empty;
            this.SecondaryServerPort = 50003;

            this.SSL = true;
            // Both file paths sit in an ApiCert folder under the program's base directory, so they
            // follow the install location rather than the working directory.
            this.SLKFile = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ApiCert", "SolKey");
            this.AppFunctionVersion = new MFPConfig.FV.FuncVer();
            this.SetupFunctionVersion = new MFPConfig.FV.FuncVer();
            this.ClientCertificatePath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ApiCert", "ClentCert.p12");

            PrimaryServerConnectionDestinationURI = string.Empty;
            SecondaryServerConnectionDestinationURI = string.Empty;
        }
    }
}
