namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Domain name and login credentials. No field is required, so an unset Id reads as 0.
    /// </summary>
    public class DomainInfoModel
    {
        /// <summary>
        /// 编号
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 域名
        /// </summary>
        public string Domain { get; set; }

        /// <summary>
        /// 域账户
        /// </summary>
        public string Account { get; set; }

        /// <summary>
        /// 域密码
        /// </summary>
        public string Password { get; set; }
    }
}
