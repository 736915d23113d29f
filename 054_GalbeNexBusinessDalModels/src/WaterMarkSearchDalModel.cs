namespace GalbeNex.Business.DalModels
{
    /// <summary>
    /// Data model of the data access layer
    /// </summary>
    public class WaterMarkSearchDalModel : PageDataParamDalModel
    {
        public string Department { get; set; }

        public int ListSourceType { get; set; }

        public int SourceId { get; set; }
    }
}
