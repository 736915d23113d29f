namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// View model mapped to and from WaterMarkListModel
    /// </summary>
    public class WaterMarkListInfo
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public string Department { get; set; }
    }
}
