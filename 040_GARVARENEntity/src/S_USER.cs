/*
 * Plain data holder for a user: numeric key, ID string, name and email.
 */
namespace GARVAREN.Entity
{
    /// <summary>
    /// 用户
    /// </summary>
    public class S_USER
    {
        public int S_USER_ID { get; set; }

        public string ID { get; set; }

        public string NAME { get; set; }

        public string EMAIL { get; set; }
    }
}
