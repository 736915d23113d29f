using System;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// 文字水印格式化参数模型
    /// </summary>
    public class TextWatermarkFormatParamModel
    {
        /// <summary>
        /// 时间
        /// </summary>
        public DateTime DateTime { get; set; }
        /// <summary>
        /// 用户账号
        /// </summary>
        public string UserAccount { get; set; }
        /// <summary>
        /// 用户名称
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// 部门名
        /// </summary>
        public string DeptName { get; set; }
        /// <summary>
        /// 文档编号
        /// </summary>
        public string DocNo { get; set; }
        /// <summary>
        /// 文档名称
        /// </summary>
        public string DocName { get; set; }
    }
}
