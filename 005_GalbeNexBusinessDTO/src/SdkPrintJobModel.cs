using System;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// SDK打印作业数据模型
    /// </summary>
    public class SdkPrintJobModel
    {
        /// <summary>
        /// 编号
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 用户Id
        /// </summary>
        public int UserId { get; set; }
        /// <summary>
        /// 文档编号
        /// </summary>
        public string DocNo { get; set; }
        /// <summary>
        /// 文档名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 颜色类型(1-黑白,2-彩色)
        /// </summary>
        public int ColorType { get; set; }
        /// <summary>
        /// 单双面类型
        /// </summary>
        public int SimpleDuplexType { get; set; }
        /// <summary>
        /// 打印方向（0-纵向，1-横向）
        /// </summary>
        public int PrintDirection { get; set; }
        /// <summary>
        /// 纸张大小
        /// </summary>
        public string PageSize { get; set; }
        /// <summary>
        /// 页数
        /// </summary>
        public int PageCount { get; set; }
        /// <summary>
        /// 份数
        /// </summary>
        public int Copies { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime { get; set; }
    }
}
