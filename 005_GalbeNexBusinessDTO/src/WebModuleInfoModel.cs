namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class WebModuleInfoModel
    {
        public int Id { get; set; }

        public int IsMenu { get; set; }

        public string Name { get; set; }

        public int? ParentId { get; set; }

        public string Url { get; set; }
    }
}
