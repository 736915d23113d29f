namespace GalbeNex.SDK.DradevioMFP
{
    /// <summary>
    /// The user a device is told has logged in.
    /// </summary>
    public class KMNotifyLoginDto
    {
        public string Account { get; set; }
        public int DeviceId { get; set; }
        public string Email { get; set; }
        public string Message { get; set; }
        public string ScanHome { get; set; }
    }
}
