/*
 * Per-user limits: black and colour print limits and an end date, any of which may be null.
 */
namespace GalbeNex.DriveServer.ViewModels
{
    /// <summary>
    /// 用户限额
    /// </summary>
    public class UserLimitedModel
    {
        public int Id { get; set; }

        public int? PrintBlack { get; set; }

        public int? PrintColor { get; set; }

        public System.DateTime? EndDate { get; set; }
    }
}
