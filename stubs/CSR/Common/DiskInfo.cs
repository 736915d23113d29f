// Stand-in for the in-house CSR framework (not served): one drive as DeviceInfoUtils.GetDiskSize lists it (sizes in bytes).
namespace CSR.Common
{
    public class DiskInfo
    {
        public string DiskName { get; set; }
        public long TotalSize { get; set; }
        public long UnusedSize { get; set; }
        public long UsedSize { get; set; }
    }
}
