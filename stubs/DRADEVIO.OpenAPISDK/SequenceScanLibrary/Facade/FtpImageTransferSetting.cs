// Stand-in for the device vendor's OpenAPI SDK library SequenceScanLibrary (not served): the FTP server the device sends a scan to.
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade
{
    public class FtpImageTransferSetting : ImageTransferSetting
    {
        public string Address { get; set; }
        public int PortNo { get; set; }
        public string Directory { get; set; }
        public bool AllowAnonymous { get; set; }
        public string UserName { get; set; }
        public string UserPassword { get; set; }
        public bool UsePassive { get; set; }
        public bool UseProxy { get; set; }
        public FtpEncryptionSetting Encryption { get; set; } = new FtpEncryptionSetting();
    }
}
