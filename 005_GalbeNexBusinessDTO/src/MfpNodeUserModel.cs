namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Ties a node to a user. UserId is the int key, while Account and MfpNode are strings.
    /// </summary>
    public class MfpNodeUserModel
    {
        public int Id { get; set; }

        /// <summary>
        /// 用户编号
        /// </summary>
        public int UserId { get; set; }

        /// <summary>
        /// 信道编号
        /// </summary>
        public string MfpNode { get; set; }          

        /// <summary>
        /// 账户编号
        /// </summary>
        public string Account { get; set; }

        /// <summary>
        /// 用户名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 邮箱
        /// </summary>
        public string Email { get; set; }
    }
}
