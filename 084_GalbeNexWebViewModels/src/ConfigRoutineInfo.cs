/*
 * Holds a flat set of integer, flag and address settings with no logic. Values stay 0, false or
 * null until a caller fills them, so an unset object cannot be told apart from one with zero
 * values.
 */
namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class ConfigRoutineInfo
    {
        public int AccreditOut { get; set; }

        public bool BlackPrinterPintColor { get; set; }

        public string DriveServeAdress { get; set; }

        public bool FileBackEncrypt { get; set; }

        public bool LicenseError { get; set; }

        public int OutputjobTimeout { get; set; }

        public bool PrintRawBrandRoaming { get; set; }

        public int PrintTimeout { get; set; }

        public bool PwdComplex { get; set; }
    }
}
