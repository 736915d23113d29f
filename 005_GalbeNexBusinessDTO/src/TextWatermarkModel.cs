using System.ComponentModel.DataAnnotations;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// 文字水印
    /// </summary>
    public class TextWatermarkModel
    {
        /// <summary>
        /// 是否开启
        /// </summary>
        public bool IsOpen { get; set; }
        /// <summary>
        /// 位置
        /// </summary>
        public int Position { get; set; }
        /// <summary>
        /// 角度(0-359)
        /// </summary>
        public int Angle { get; set; }
        /// <summary>
        /// X偏移
        /// </summary>
        public int OffsetX { get; set; }
        /// <summary>
        /// Y偏移
        /// </summary>
        public int OffsetY { get; set; }
        /// <summary>
        /// 字体大小
        /// </summary>
        public int FontSize { get; set; }
        /// <summary>
        /// 透明度
        /// </summary>
        public int Transparent { get; set; }
        /// <summary>
        /// 是否放到最前置
        /// </summary>
        public bool IsTop { get; set; }
        /// <summary>
        /// 水印文字
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// 操作人Id
        /// </summary>
        [Required]
        public int OperationUserId { get; set; }
    }
}
