/*
 * The client session user: Id, Account, Name and SessionId, as held for each thread by
 * SessionUtils.
 */
namespace GalbeNex.Drive.Common
{
    /// <summary>
    /// 客户端会话用户
    /// </summary>
    public class UserInfo
    {
        public int Id { get; set; }

        public string Account { get; set; }

        public string Name { get; set; }

        public string SessionId { get; set; }
    }
}
