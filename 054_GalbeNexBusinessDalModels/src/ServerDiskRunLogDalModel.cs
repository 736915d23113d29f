/*
 * Disk usage entry under a ServerRunLogId; TotalSize, UsedSize and UnusedSize are stored
 * separately and nothing here keeps them consistent.
 */
namespace GalbeNex.Business.DalModels
{
    public class ServerDiskRunLogDalModel
    {
        public int Id { get; set; }
        public int ServerRunLogId { get; set; }
        public string DiskName { get; set; }
        public long TotalSize { get; set; }
        public long UsedSize { get; set; }
        public long UnusedSize { get; set; }
    }
}
