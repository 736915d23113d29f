namespace TORTALIN.DradevioMFP
{
    /// <summary>
    /// The JSON a terminal device's ConfigData holds.
    /// </summary>
    public class SDKConfigData
    {
        public string PassWord { get; set; }
        public string DeviceVersion { get; set; }
        /// <summary>"1": user name and password.</summary>
        public string KMAuthType { get; set; }
    }
}
