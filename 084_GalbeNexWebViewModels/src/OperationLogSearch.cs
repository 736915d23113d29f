namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class OperationLogSearch : PageParameter
    {
        public string EndCreateTime { get; set; }

        public int? LogType { get; set; }

        public string StartCreateTime { get; set; }

        public string Username { get; set; }
    }
}
