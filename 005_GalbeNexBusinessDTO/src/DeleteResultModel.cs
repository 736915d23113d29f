namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class DeleteResultModel
    {
        public int ErrorType { get; set; }

        public bool Result { get; set; }
    }
}
