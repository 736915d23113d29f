/*
 * Logged-in user details: Id, account and name, role Id and name, and a department whose Id is
 * nullable.
 */
namespace GalbeNex.DriveServer.ViewModels
{
    /// <summary>
    /// 登录用户
    /// </summary>
    public class UserModel
    {
        public int Id { get; set; }

        public string Account { get; set; }

        public string Name { get; set; }

        public int RoleId { get; set; }

        public string RoleName { get; set; }

        public int? DepartmentId { get; set; }

        public string DepartmentName { get; set; }
    }
}
