namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class CardLoginModel
    {
        public string CardNo { get; set; }

        public int PrinterInfoId { get; set; }
    }
}
