/*
 * User record for directory login. It holds credentials, contact details, an optional department,
 * and three int permission flags for copying, scanning and colour copying.
 */
namespace GalbeNex.Business.DTO.Models.Galrevio
{
    /// <summary>
    /// LDAP 登录用户
    /// </summary>
    public class UserDto
    {
        public int Id { get; set; }

        public string Account { get; set; }

        public string Password { get; set; }

        public string Name { get; set; }

        public string Email { get; set; }

        public string CardNo { get; set; }

        public int? DepartmentId { get; set; }

        public string DepartmentName { get; set; }

        public int IsCopy { get; set; }

        public int IsScan { get; set; }

        public int IsColorCopy { get; set; }
    }
}
