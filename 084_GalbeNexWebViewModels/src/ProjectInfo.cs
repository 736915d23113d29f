/*
 * ProjectInfo carries one project with its status, content type, times, creator and money used,
 * plus the id of the user making the change. ProjectParam adds project filters to the paging
 * parameters.
 */
namespace GalbeNex.Web.ViewModels
{
    public class ProjectInfo
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int ProjectStatus { get; set; }
        public int ProjectContentType { get; set; }
        public string CreateTime { get; set; }
        public string BeginTime { get; set; }
        public string EndTime { get; set; }
        public int CreateUserId { get; set; }
        public string CreateUserName { get; set; }
        /// <summary>
        /// Money used is a long, like the money fields of UserMoneyInfo.
        /// </summary>
        public long UsedMoney { get; set; }

        public int OperationUserId { get; set; }
    }
    public class ProjectParam : PageParameter
    {
        public string Name { get; set; }
        public int ProjectStatus { get; set; }
        public string BeginTime { get; set; }
        public string EndTime { get; set; }
        public int ProjectContentType { get; set; }
        public string CreateUserName { get; set; }
        /// <summary>
        /// The money range bounds arrive as strings, unlike the long UsedMoney they are compared
        /// with.
        /// </summary>
        public string StartUsedMoney { get; set; }
        public string EndUsedMoney { get; set; }
    }
}
