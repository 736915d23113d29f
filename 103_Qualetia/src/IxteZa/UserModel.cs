namespace IxteZa
{
    /// <summary>
    /// The user the Drive server's User/Login returns.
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
