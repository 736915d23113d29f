/*
 * Abstract base shared by the business-layer singletons; its constructor does nothing.
 */
using GalbeNex.Business.Common;

namespace GalbeNex.Business.Bll
{
    /// <summary>
    /// Bll基类
    /// </summary>
    public abstract class BaseBll
    {
        protected BaseBll()
        {

        }


    }
}
