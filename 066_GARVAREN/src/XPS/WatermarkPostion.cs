namespace GARVAREN.XPS
{
    /// <summary>
    /// Values run from 1 (TopLeft) to 9 (RightBottom). 0, the enum default, is not a named
    /// position.
    /// </summary>
    public enum WatermarkPostion
    {
        /// <summary>
        /// 左上
        /// </summary>
        TopLeft=1,

        /// <summary>
        /// 中上
        /// </summary>
        TopCenter,

        /// <summary>
        /// 右上
        /// </summary>
        TopRight,

        /// <summary>
        /// 中左
        /// </summary>
        LeftCenter,

        /// <summary>
        /// 中间
        /// </summary>
        Center,

        /// <summary>
        /// 中右
        /// </summary>
        RightCenter,

        /// <summary>
        /// 左下
        /// </summary>
        LeftBottom,

        /// <summary>
        /// 下中
        /// </summary>
        BottomCenter,

        /// <summary>
        /// 右下
        /// </summary>
        RightBottom
    }
}
