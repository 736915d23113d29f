using System;

namespace GalbeNex.WebApi.Views
{
    /// <summary>
    /// 操作结果
    /// </summary>
    public class ResultInfo
    {
        /// <summary>
        /// 操作结果
        /// </summary>
        public bool isSuccess { get; set; }

        /// <summary>
        /// 状态码
        /// </summary>
        public int Status { get; set; }

        /// <summary>
        /// 状态描述
        /// </summary>
        public string Msg { get; set; }

        /// <summary>
        /// 传输数据
        /// </summary>
        public Object Data { get; set; }
    }
}
