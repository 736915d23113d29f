// Stand-in for the device vendor's OpenAPI SDK library SequenceScanLibrary (not served): whether the FTP transfer of a scan is encrypted.
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade
{
    public class FtpEncryptionSetting
    {
        public bool Enable { get; set; }
    }
}
