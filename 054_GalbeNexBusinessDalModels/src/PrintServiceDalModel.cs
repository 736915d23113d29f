/*
 * Print service record extending ServiceInfoDalModel with backup, filter and list settings and an
 * FtpPwd string.
 */
using System.Transactions;

namespace GalbeNex.Business.DalModels
{
    public class PrintServiceDalModel: ServiceInfoDalModel
    {
        public int IsBackup { get; set; }

        /// <summary>
        /// Nullable, so a service can have no MainId.
        /// </summary>
        public int? MainId { get; set; }

        public int IsEnabledFilter { get; set; }

        public int ListType { get; set; }

        public int ListContentType { get; set; }

        public string FtpPwd { get; set; }
    }
}
