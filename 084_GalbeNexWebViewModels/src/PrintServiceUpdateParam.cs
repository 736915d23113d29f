namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class PrintServiceUpdateParam
    {
        public string FtpPwd { get; set; }

        public int Id { get; set; }

        public int IsEnabledFilter { get; set; }

        public int ListType { get; set; }

        public int? MainId { get; set; }

        public string Name { get; set; }
    }
}
