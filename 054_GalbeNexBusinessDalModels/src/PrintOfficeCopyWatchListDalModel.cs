/*
 * Three integer codes describing one watch-list entry; unset fields read as 0.
 */
using System.Transactions;

namespace GalbeNex.Business.DalModels
{
    public class PrintOfficeCopyWatchListDalModel
    {
        public int ListContentType { get; set; }
        public int WatchListType { get; set; }
        public int ListContentId { get; set; }
    }
}
