namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class UserMoneyUpdateModel
    {
        public long Money { get; set; }

        public int OperationUserId { get; set; }

        public int UserId { get; set; }
    }
}
