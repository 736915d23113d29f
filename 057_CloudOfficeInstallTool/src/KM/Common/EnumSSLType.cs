using System;

namespace CloudOfficeInstallTool.KM.Common
{
    /// <summary>
    /// SSL版本枚举
    /// </summary>
    [Flags]
    public enum EnumSSLType
    {
        /// <summary>
        /// SSL 3.0版本
        /// </summary>
        Ssl3 = 1,

        /// <summary>
        /// TLS 1.0版本
        /// </summary>
        Tls = 2,

        /// <summary>
        /// TLS 1.1版本
        /// </summary>
        Tls11 = 4,

        /// <summary>
        /// TLS 1.2版本
        /// </summary>
        Tls12 = 8

    }
}
