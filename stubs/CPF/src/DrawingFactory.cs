// Stand-in for the CPF UI framework (not served): base of the drawing back ends.
namespace CPF.Drawing
{
    public abstract class DrawingFactory
    {
    }
}
