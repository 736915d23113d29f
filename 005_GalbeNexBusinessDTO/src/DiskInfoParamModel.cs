namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class DiskInfoParamModel
    {
        public string DiskName { get; set; }

        public long TotalSize { get; set; }

        public long UnusedSize { get; set; }

        public long UsedSize { get; set; }
    }
}
