namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class UserPrintServiceParamModel
    {
        public string IpAddress { get; set; }

        public int UserId { get; set; }
    }
}
