namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class UserAmountPageDataParamModel : PageDataParamModel
    {
        public string Account { get; set; }

        public int? DepartmentId { get; set; }

        public string DepartmentName { get; set; }

        public string Name { get; set; }
    }
}
