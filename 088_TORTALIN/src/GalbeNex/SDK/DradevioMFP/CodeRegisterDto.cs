/*
 * Input for the password and scan-binding logins, which reject it without Ip or Password.
 */
namespace GalbeNex.SDK.DradevioMFP
{
    /// <summary>
    /// 扫码登录传入对象
    /// </summary>
    public class CodeRegisterDto
    {
        public string OpenId { get; set; }
        public string Account { get; set; }
        public string Password { get; set; }
        public string Ip { get; set; }
    }
}
