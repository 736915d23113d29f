namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class DomainInfoAddModel
    {
        public string Account { get; set; }

        public string Domain { get; set; }

        public int Id { get; set; }

        public int OperationUserId { get; set; }

        public string Password { get; set; }
    }
}
