namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Base counters for usage reports. Print and copy pages are each split by colour and by sides,
    /// while scan has only a total. OutputTotalCost is long, not int, so copying it into an int
    /// field can overflow.
    /// </summary>
    public class ReportCountBaseModel
    {
        /// <summary>
        /// 打印（黑白）
        /// </summary>
        public int PrintBlackCount { get; set; }
        /// <summary>
        /// 打印（彩色）
        /// </summary>
        public int PrintColorCount { get; set; }
        /// <summary>
        /// 打印（单面）
        /// </summary>
        public int PrintSimpleCount { get; set; }
        /// <summary>
        /// 打印（双面）
        /// </summary>
        public int PrintDuplexCount { get; set; }
        /// <summary>
        /// 打印（总计）
        /// </summary>
        public int PrintTotalCount { get; set; }
        /// <summary>
        /// 复印（黑白）
        /// </summary>
        public int CopyBlackCount { get; set; }
        /// <summary>
        /// 复印（彩色）
        /// </summary>
        public int CopyColorCount { get; set; }
        /// <summary>
        /// 复印（单面）
        /// </summary>
        public int CopySimpleCount { get; set; }
        /// <summary>
        /// 复印（双面）
        /// </summary>
        public int CopyDuplexCount { get; set; }
        /// <summary>
        /// 复印（总计）
        /// </summary>
        public int CopyTotalCount { get; set; }
        /// <summary>
        /// 扫描(总计)
        /// </summary>
        public int ScanTotalCount { get; set; }
        /// <summary>
        /// 输出(总计)
        /// </summary>
        public long OutputTotalCost { get; set; }
    }
}
