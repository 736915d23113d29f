/*
 * Holds one string per user field (account, card number, mail, name), plus two int department
 * settings and the id of the operating user.
 */
namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class DomainFieldModel
    {
        public string AccountField { get; set; }

        public string CardNoField { get; set; }

        public int Department { get; set; }

        public int DomainDepartmentType { get; set; }

        public string MailField { get; set; }

        public string NameField { get; set; }

        public int OperationUserId { get; set; }
    }
}
