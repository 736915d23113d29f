using TORTALIN.Common;
using TORTALIN.Data.Access;
using TORTALIN.DataCache;
using TORTALIN.Grobal;
using TORTALIN.Model;
using CSR.Common;
using CSR.Common.Encryption.SecurityKey;
using CSR.Logs;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using GalbeNex.Common;
using GalbeNex.Common.Bll;
using GalbeNex.Common.CSRPrint;
using GalbeNex.Config;
using GalbeNex.DAS.Model;
using GalbeNex.DataAccess.Bll;
using GalbeNex.FileBackup.Client;
using System.IO.Compression;
using System.Net.Http;
using System.Web;
using GalbeNex.FileBackup.Client.Model;
using GalbeNex.Business.DTO.API;

namespace GalbeNex.SDK.DradevioMFP
{
    /// <summary>
    /// Write and Read are single values, not flags; None is the default of an unassigned field.
    /// </summary>
    public enum OpenType
    {
        None = 0,
        Write = 1,
        Read = 2
    }
}
