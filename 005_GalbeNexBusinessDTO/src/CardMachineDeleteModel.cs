namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class CardMachineDeleteModel
    {
        public int Id { get; set; }

        public int OperationUserId { get; set; }
    }
}
