namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class KeywordStrategyInfo
    {
        public int Id { get; set; }
    }
}
