/*
 * A user as read back, with account, alias, card, contact and department data, int permission
 * settings, role id and name, an IsSystem marker and a password string.
 */
namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class UserInfoModel
    {
        public string Account { get; set; }

        public string Alias { get; set; }

        public string CardNo { get; set; }

        public int ColorAuth { get; set; }

        public int? DepartmentId { get; set; }

        public string DepartmentName { get; set; }

        public string Email { get; set; }

        public int Id { get; set; }

        public int IsColorCopy { get; set; }

        public int IsCopy { get; set; }

        public int IsScan { get; set; }

        public int IsSystem { get; set; }

        public string Name { get; set; }

        public string Password { get; set; }

        public int PrintAuth { get; set; }

        public int RoleId { get; set; }

        /// <summary>
        /// RoleName sits beside RoleId as a separate string; nothing in this class fills one from
        /// the other.
        /// </summary>
        public string RoleName { get; set; }
    }
}
