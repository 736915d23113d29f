/*
 * Third-party login parameters: a domain id and an account, with no password field.
 */
namespace GalbeNex.Drive.DTO
{
    /// <summary>
    /// 第三方登录参数
    /// </summary>
    public class LoginOtherModel
    {
        public int DomainID { get; set; }

        public string Account { get; set; }
    }
}
