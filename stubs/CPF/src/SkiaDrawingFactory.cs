// Stand-in for the CPF UI framework (not served): the Skia drawing back end (draws nothing here).
namespace CPF.Skia
{
    public class SkiaDrawingFactory : CPF.Drawing.DrawingFactory
    {
    }
}
