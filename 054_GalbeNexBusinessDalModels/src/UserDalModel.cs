/*
 * User record with account, alias, name, Password text, department, card number, email, role,
 * domain and integer fields such as ColorAuth, PrintAuth, IsCopy and IsScan.
 */
using System.Transactions;

namespace GalbeNex.Business.DalModels
{
    public class UserDalModel
    {
        public int Id { get; set; }

        public string Account { get; set; }

        public string Alias { get; set; }

        public string Name { get; set; }

        public string Password { get; set; }

        /// <summary>
        /// Nullable, so a user may have no department; DepartmentName is a separate string.
        /// </summary>
        public int? DepartmentId { get; set; }

        public string DepartmentName { get; set; }

        public string CardNo { get; set; }

        public string Email { get; set; }

        public int RoleId { get; set; }

        public int ColorAuth { get; set; }

        public int PrintAuth { get; set; }

        public int IsSystem { get; set; }

        public int ProjectContentType { get; set; }

        public int DomainId { get; set; }

        public int IsColorCopy { get; set; }

        public int IsCopy { get; set; }

        public int IsScan { get; set; }
    }
}
