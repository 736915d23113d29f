/*
 * Account and password login parameters. Domain is an int id, not a domain name.
 */
namespace GalbeNex.Drive.DTO
{
    /// <summary>
    /// 账号密码登录参数
    /// </summary>
    public class LoginModel
    {
        public string Account { get; set; }

        public string Pwd { get; set; }

        public int Domain { get; set; }
    }
}
