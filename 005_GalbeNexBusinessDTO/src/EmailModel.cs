namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class EmailModel
    {
        public string Account { get; set; }

        public string EmailAddress { get; set; }

        public bool IsSSL { get; set; }

        public int OperationUserId { get; set; }

        public string Password { get; set; }

        public int Port { get; set; }

        public string ServerAddress { get; set; }
    }
}
