namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class WebMethodInfoModel
    {
        public string MethodName { get; set; }
    }
}
