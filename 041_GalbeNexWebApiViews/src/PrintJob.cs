namespace GalbeNex.WebApi.Views
{
    /// <summary>
    /// 文档任务及任务关联用户
    /// </summary>
    public class PrintJob
    {
        /// <summary>
        /// 任务ID
        /// </summary>
        public string jobID;

        /// <summary>
        /// 文档任务名称
        /// </summary>
        public string jobName;

        /// <summary>
        /// 关联打印文档代码
        /// </summary>
        public string jobDocumentNo;
        
        /// <summary>
        /// 用户ID
        /// </summary>
        public string userID;
    }
}
