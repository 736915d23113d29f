/*
 * Gives data-access classes a shared way to open a new FullTextSearchContext; the caller owns each
 * returned context and must dispose it.
 */
using GalbeNex.FullTextSearch.Models;
using System.Linq.Expressions;
using CSR.Common;

namespace GalbeNex.FullTextSearch.Dal
{
    /// <summary>
    /// 在DAL上层在提供一个Base类（BaseDal）
    /// BaseDal 应该有构造函数而且protected类型(无法实例化，只能供子类inherited)且抽象类
    /// </summary>
    public abstract class BaseDal
    {        
        public FullTextSearchContext CreateDbContext()
        {
            FullTextSearchContext dc = new FullTextSearchContext();
            return dc;
        }

        protected BaseDal()
        {
        }
    }
}
