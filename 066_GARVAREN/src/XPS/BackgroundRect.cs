using System.Windows;

namespace GARVAREN.XPS
{
    /// <summary>
    /// An axis-aligned rectangle given by its top-left corner, width and height.
    /// </summary>
    public class BackgroundRect
    {
        /// <summary>
        /// 起点X
        /// </summary>
        public double X { get; set; }

        /// <summary>
        /// 起点Y
        /// </summary>
        public double Y { get; set; }

        /// <summary>
        /// 宽度
        /// </summary>
        public double Width { get; set; }

        /// <summary>
        /// 高度
        /// </summary>
        public double Height { get; set; }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="x">起点X</param>
        /// <param name="y">起点Y</param>
        /// <param name="width">宽度</param>
        /// <param name="height">高度</param>
        public BackgroundRect(double x, double y, double width, double height)
        {
            X = x;
            Y = y;
            Width = width;
            Height = height;
        }
    }

    /// <summary>
    /// 改变背景的矩形
    /// </summary>
    public interface IChangeRect
    {      
        /// <summary>
        /// Returns the rectangle to use in place of oldRect.
        /// </summary>
        BackgroundRect GetNewRect(BackgroundRect oldRect);
    }
}
