namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class WaterMarkSearchModel : PageDataParamModel
    {
        public string Account { get; set; }

        public string Department { get; set; }

        public int ListContentType { get; set; }

        public int ListSourceType { get; set; }

        public int SourceId { get; set; }
    }
}
