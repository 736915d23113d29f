namespace GalbeNex.Drive.Common
{
    /// <summary>
    /// 打印色彩：1 黑白，2 彩色（GalbeNex.Business.Enums.ColorType / ColorAuth 的值）
    /// </summary>
    public enum Color
    {
        Black = 1,
        Color = 2
    }
}
