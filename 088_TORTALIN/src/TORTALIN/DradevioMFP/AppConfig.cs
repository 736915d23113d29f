/*
 * Holds the settings for one application entry: its display name and ID, a primary and a secondary
 * server endpoint, an SSL flag, two certificate-related file paths and two function-version
 * records. The constructor gives every field a default, so no string or record field starts out
 * null.
 */
using TORTALIN.DradevioMFP;
using System;

namespace TORTALIN.DradevioMFP
{
    public class AppConfig
    {
        /// <summary>
        /// 要显示的应用程序名称
        /// </summary>
        public string Name;
        public string ID;
        /// <summary>
        /// 本地IP
        /// </summary>
        public string PrimaryServerAddress;
        /// <summary>
        /// 远程IP
        /// </summary>
        public string SecondaryServerAddress;
        /// <summary>
        /// 本地监听端口
        /// </summary>
        public int PrimaryServerPort;
        /// <summary>
        /// 远程监听端口
        /// </summary>
        public int SecondaryServerPort;
        public bool SSL;
        public string SLKFile;
        public MFPConfig.FV.FuncVer AppFunctionVersion;
        public MFPConfig.FV.FuncVer SetupFunctionVersion;
        public string ClientCertificatePath;
        public AppConfig()
        {
            this.Name = string.Empty;
            this.ID = string.Empty;
            this.PrimaryServerAddress=string.Empty;
            // Both ports start at 50003, the same value the device configuration class uses, until
            // a caller assigns other values.
            this.PrimaryServerPort = 50003;
            this.SecondaryServerAddress = string.Empty;
            this.SecondaryServerPort = 50003;
            this.SSL = true;
            // The path is the application base directory with a relative part appended, so the
            // file it points to depends on where the process runs from.
            this.SLKFile = System.AppDomain.CurrentDomain.BaseDirectory + "Cert/SolKey";
            // Each record gets its own FuncVer instance, so both start with Highest at 0.0 and an
            // empty version list, and changing one does not affect the other.
            this.AppFunctionVersion = new MFPConfig.FV.FuncVer();
            this.SetupFunctionVersion = new MFPConfig.FV.FuncVer();
            this.ClientCertificatePath = System.AppDomain.CurrentDomain.BaseDirectory + "Cert/ClentCert.p12";
        }

    }
   }
