/*
 * Wraps the list of price rows that make up a cost setting.
 */
using System.Collections.Generic;

namespace GARVAREN.Entity
{
    /// <summary>
    /// 计费设置
    /// </summary>
    public class T_Cost
    {
        public List<S_CostPrice> Sprice { get; set; }
    }
}
