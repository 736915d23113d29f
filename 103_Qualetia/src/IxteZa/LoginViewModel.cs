namespace IxteZa
{
    /// <summary>
    /// Login parameters of the Drive server's User/Login.
    /// </summary>
    public class LoginViewModel
    {
        public string Account { get; set; }

        public string Password { get; set; }

        public int? DomainId { get; set; }
    }
}
