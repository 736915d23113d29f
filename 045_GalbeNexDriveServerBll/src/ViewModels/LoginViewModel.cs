/*
 * Login input: account and password strings plus a domain Id that may be null.
 */
namespace GalbeNex.DriveServer.ViewModels
{
    /// <summary>
    /// 登录参数
    /// </summary>
    public class LoginViewModel
    {
        public string Account { get; set; }

        public string Password { get; set; }

        public int? DomainId { get; set; }
    }
}
