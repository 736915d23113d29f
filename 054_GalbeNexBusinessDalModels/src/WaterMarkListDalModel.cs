namespace GalbeNex.Business.DalModels
{
    /// <summary>
    /// Data model of the data access layer
    /// </summary>
    public class WaterMarkListDalModel
    {
        public string Department { get; set; }

        public int Id { get; set; }

        public string Name { get; set; }
    }
}
