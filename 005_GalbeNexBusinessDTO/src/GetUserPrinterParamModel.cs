namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class GetUserPrinterParamModel
    {
        public int IsColor { get; set; }

        public int IsSecret { get; set; }

        public int PrintServiceId { get; set; }

        public int UserId { get; set; }
    }
}
