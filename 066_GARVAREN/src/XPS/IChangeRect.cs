/*
 * Declares one hook that takes an existing BackgroundRect and returns the rectangle to use in its
 * place.
 */
namespace GARVAREN.XPS
{
    /// <summary>
    /// 改变背景的矩形
    /// </summary>
    public interface IChangeRect
    {      
        BackgroundRect GetNewRect(BackgroundRect oldRect);
    }
}
