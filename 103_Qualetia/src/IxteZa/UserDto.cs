namespace IxteZa
{
    /// <summary>
    /// A user as the server names it in login requests and replies.
    /// </summary>
    public class UserDto
    {
        public int Id { get; set; }

        public string Account { get; set; }

        public string Password { get; set; }
    }
}
