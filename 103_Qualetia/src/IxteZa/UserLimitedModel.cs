namespace IxteZa
{
    /// <summary>
    /// A user's remaining black/colour pages and end date (Drive server User/GetUserLimited).
    /// </summary>
    public class UserLimitedModel
    {
        public int Id { get; set; }

        public int? PrintBlack { get; set; }

        public int? PrintColor { get; set; }

        public System.DateTime? EndDate { get; set; }
    }
}
