/*
 * Paging filter for user reset records, narrowed by optional user name and user account text.
 */
namespace GalbeNex.Business.DalModels
{
    public class UserResetPageParamDalModel:PageDataParamDalModel
    {
        /// <summary>
        /// 用户名称
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// 用户账号
        /// </summary>
        public string UserAccount { get; set; }
    }
}
