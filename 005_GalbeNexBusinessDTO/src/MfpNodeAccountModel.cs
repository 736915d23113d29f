namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Links a node to the account logged in on it. MfpNode is a string and MfpUID an int.
    /// </summary>
    public class MfpNodeAccountModel
    {
        /// <summary>
        ///编号
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 信道编号
        /// </summary>
        public string MfpNode { get; set; }                  

        /// <summary>
        /// 当前登录复印服务器账户
        /// </summary>
        public string Account { get; set; }

        /// <summary>
        /// NFC编号
        /// </summary>
        public int MfpUID { get; set; }
    }
}
