using System.Web;

namespace GalbeNex.WebApi.Views
{
    /// <summary>
    /// 提交文档入参
    /// </summary>
    public class SubmitDocInfo
    {
        /// <summary>
        /// 提交的standardid或者U盘id
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// 请求类型（标准提交的文件，还是U盘提交的文件）
        /// </summary>
        public int IDType { get; set; }

        /// <summary>
        /// 颜色类型
        /// </summary>
        public int ColorType { get; set; }

        /// <summary>
        /// 单双面类型
        /// </summary>
        public int SimpleDuplexType { get; set; }

        /// <summary>
        /// 装订方向
        /// </summary>
        public int PrintDirection { get; set; }

        /// <summary>
        /// 纸张大小
        /// </summary>
        public string PageSize { get; set; }

        /// <summary>
        /// 打印份数
        /// </summary>
        public int Copies { get; set; }

        /// <summary>
        /// 纸张来源
        /// </summary>
        public int PaperSource { get; set; }

        /// <summary>
        /// 文件名称
        /// </summary>
        public string FileName { get; set; }
    }
}
