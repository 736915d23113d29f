namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class VMUserMonthRatioSearchModel : VMMonthRatioSearchModel
    {
        public string Account { get; set; }

        public string BeginDate { get; set; }

        public string DepartmentName { get; set; }

        public string EndDate { get; set; }

        public string UserName { get; set; }
    }
}
