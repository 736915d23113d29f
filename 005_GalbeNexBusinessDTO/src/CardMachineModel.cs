namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class CardMachineModel
    {
        public string Address { get; set; }

        public int Id { get; set; }

        public string Key { get; set; }

        public string Mac { get; set; }

        public int? PrinterInfoId { get; set; }

        public string SerialNo { get; set; }
    }
}
