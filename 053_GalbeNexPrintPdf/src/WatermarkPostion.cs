namespace GalbeNex.Print.Pdf
{
    /// <summary>
    /// Watermark position on the page, read from TextWatermarkModel.Position and
    /// ImageWatermarkModel.Position by value. The nine cells run 1 to 9 row by row from the top left,
    /// as in GARVAREN.XPS.WatermarkPostion; 5 is the centre (居中).
    /// </summary>
    public enum WatermarkPostion
    {
        /// <summary>
        /// 左上
        /// </summary>
        TopLeft = 1,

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
        MiddleLeft,

        /// <summary>
        /// 中间
        /// </summary>
        MiddleCenter,

        /// <summary>
        /// 中右
        /// </summary>
        MiddleRight,

        /// <summary>
        /// 左下
        /// </summary>
        BottomLeft,

        /// <summary>
        /// 下中
        /// </summary>
        BottomCenter,

        /// <summary>
        /// 右下
        /// </summary>
        BottomRight
    }
}
