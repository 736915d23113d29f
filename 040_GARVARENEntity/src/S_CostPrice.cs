/*
 * Describes one price row of a cost setting: a job type and paper, with four nullable unit prices
 * that may be unset.
 */
namespace GARVAREN.Entity
{
    /// <summary>
    /// 计费单价
    /// </summary>
    public class S_CostPrice
    {
        public JobType JobType { get; set; }

        public string Paper { get; set; }

        public decimal? SingleBlock { get; set; }

        public decimal? DoubleBlock { get; set; }

        public decimal? SingleColor { get; set; }

        public decimal? DoubleColor { get; set; }
    }
}
