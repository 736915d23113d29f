namespace GalbeNex.SDK.DradevioMFP
{
    /// <summary>
    /// The application a device is told about (login, page change).
    /// </summary>
    public class KMNotifyDto
    {
        public string AppId { get; set; }
        public int AppNo { get; set; }
        public string AppName { get; set; }
        public int Major { get; set; }
        public int Minor { get; set; }
        /// <summary>The user logged in; null when the notice is no login.</summary>
        public KMNotifyLoginDto Login { get; set; }
    }
}
