using System;
using System.ComponentModel.DataAnnotations;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Image watermark settings. IsOpen and IsTop are bool, so each holds only two states whatever
    /// codes their comments list. Position, Angle, Zoom and Transparent are ints with no range
    /// check here. [Required] on OperationUserId accepts 0.
    /// </summary>
    public class ImageWatermarkModel
    {
        /// <summary>
        /// 1开启水印 0关闭
        /// </summary>
        public bool IsOpen { get; set; }      

        /// <summary>
        /// 1 右下
        ///2右上
        ///3左上
        ///4左下
        ///5居中
        /// </summary>
        public int Position { get; set; }

        /// <summary>
        /// 文字角度
        /// </summary>
        public int Angle { get; set; }        

        /// <summary>
        /// X 轴偏移量
        /// </summary>
        public int OffsetX { get; set; }       

        /// <summary>
        /// Y 轴偏移量
        /// </summary>
        public int OffsetY { get; set; }       

        /// <summary>
        /// 缩放比例
        /// </summary>
        public int Zoom { get; set; }

        /// <summary>
        /// 透明度
        /// </summary>
        public int Transparent { get; set; }

        /// <summary>
        /// 1置顶  2置底
        /// </summary>
        public bool IsTop { get; set; }

        /// <summary>
        /// 水印路径
        /// </summary>
        public string ImagePath { get; set; }

        /// <summary>
        /// 水印图片地址更新时间
        /// </summary>
        public DateTime ImagePathUpdateTime { get; set; }

        /// <summary>
        /// 操作人
        /// </summary>
        [Required]
        public int OperationUserId { get; set; }

    }
}
