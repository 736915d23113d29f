/*
 * The logged-in user: Id, Account and Name, an optional department (DepartmentId is null when
 * there is none), a domain id and a session id.
 */
namespace GalbeNex.Drive.DTO
{
    /// <summary>
    /// 登录用户
    /// </summary>
    public class UserInfoModel
    {
        public int Id { get; set; }

        public string Account { get; set; }

        public string Name { get; set; }

        public int? DepartmentId { get; set; }

        public string DepartmentName { get; set; }

        public int DomainId { get; set; }

        public string SessionId { get; set; }
    }
}
