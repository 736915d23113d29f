namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class VMThreeInt
    {
        public int ID { get; set; }

        public int OperateId { get; set; }

        public int Status { get; set; }
    }
}
