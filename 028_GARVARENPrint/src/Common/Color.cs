namespace GalbeNex.Common
{
    /// <summary>
    /// PrintParaDto.ColorType of the print helper: 1 black and white, 2 colour (彩色:2), the values of
    /// GalbeNex.Business.Enums.ColorType.
    /// </summary>
    public enum Color
    {
        Black = 1,
        Color = 2
    }
}
