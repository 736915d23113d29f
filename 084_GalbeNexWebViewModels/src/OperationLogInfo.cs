/*
 * One operation log entry: the acting user's ID, account, name, role and department, plus the
 * time, the log type, and the content with old and new data as strings. CreateTime is text, not a
 * DateTime. Only DepartmentId is nullable, so an entry can carry no department.
 */
namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class OperationLogInfo
    {
        public string Content { get; set; }

        public string CreateTime { get; set; }

        public int? DepartmentId { get; set; }

        public string DepartmentName { get; set; }

        public int Id { get; set; }

        public string LogType { get; set; }

        public string NewData { get; set; }

        public string OldData { get; set; }

        public int RoleId { get; set; }

        public string RoleName { get; set; }

        public string UserAccount { get; set; }

        public int UserId { get; set; }

        public string UserName { get; set; }
    }
}
