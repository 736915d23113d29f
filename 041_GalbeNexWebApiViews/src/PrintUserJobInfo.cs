namespace GalbeNex.WebApi.Views
{
    /// <summary>
    /// Card-reader request naming user, reader and job together with a signature; unset fields stay
    /// null.
    /// </summary>
    public class PrintUserJobInfo
    {
        /// <summary>
        /// 用户ID
        /// </summary>
        public string userId;

        /// <summary>
        /// 读卡器ID
        /// </summary>
        public string cardReaderID;

        /// <summary>
        /// 任务ID
        /// </summary>
        public string jobID;

        /// <summary>
        /// 签名
        /// </summary>
        public string signature;
    }
}
