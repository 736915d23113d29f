namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class DepartmentAmountPageParamModel : PageDataParamModel
    {
        public string DepartmentIds { get; set; }

        public string DepartmentName { get; set; }

        public int? Id { get; set; }
    }
}
