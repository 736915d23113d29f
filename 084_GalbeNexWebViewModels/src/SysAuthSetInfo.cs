namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class SysAuthSetInfo
    {
        public int CCopyAuth { get; set; }

        public int ColorAuth { get; set; }

        public int CopyAuth { get; set; }

        public int OperationUserId { get; set; }

        public int PrintAuth { get; set; }

        public int ScanAuth { get; set; }
    }
}
